namespace GALRANIA.Common
{
    /// <summary>
    /// Names one export connector: Id keys its settings, licence and log folder; Label is shown.
    /// </summary>
    internal class ExporterInfo
    {
        internal ExporterInfo(string id, string label)
        {
            Id = id;
            Label = label;
        }

        internal string Id { get; }

        internal string Label { get; }
    }
}
