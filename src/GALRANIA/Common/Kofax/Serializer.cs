using System;
using System.Globalization;
using Kofax.ReleaseLib;

namespace GALRANIA.Common.Kofax
{
    /// <summary>
    /// Writes values into the host's custom properties as text, each under "id.name", so that two
    /// connectors on one batch class do not mix.
    /// </summary>
    internal class Serializer : IDisposable
    {
        private readonly string m_Id;
        private readonly CustomProperties m_CustomProperties;

        internal Serializer(string id, CustomProperties customProperties)
        {
            m_Id = id;
            m_CustomProperties = customProperties;
        }

        internal void Write(string name, int value)
        {
            Write(name, value.ToString(CultureInfo.InvariantCulture));
        }

        internal void Write(string name, bool value)
        {
            Write(name, value.ToString());
        }

        internal void Write(string name, string value)
        {
            m_CustomProperties[m_Id + "." + name] = value;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Reads what Serializer wrote; a missing or unreadable value throws.
    /// </summary>
    internal class Deserializer : IDisposable
    {
        private readonly string m_Id;
        private readonly CustomProperties m_CustomProperties;

        internal Deserializer(string id, CustomProperties customProperties)
        {
            m_Id = id;
            m_CustomProperties = customProperties;
        }

        internal string ReadString(string name)
        {
            return m_CustomProperties[m_Id + "." + name];
        }

        internal int ReadInt32(string name)
        {
            return int.Parse(ReadString(name), CultureInfo.InvariantCulture);
        }

        internal bool ReadBoolean(string name)
        {
            return bool.Parse(ReadString(name));
        }

        public void Dispose()
        {
        }
    }
}
