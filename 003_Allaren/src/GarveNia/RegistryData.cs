using Microsoft.Win32;

namespace GarveNia
{
    /// <summary>
    /// Pojedyncze wartości tekstowe zapisywane pod wskazanym kluczem rejestru (np. ostatnio
    /// wybrany profil i login).
    /// </summary>
    public class RegistryData
    {
        private readonly string m_key;

        /// <param name="key">Pełna ścieżka klucza, np. HKEY_CURRENT_USER\SOFTWARE\...</param>
        public RegistryData(string key)
        {
            m_key = key;
        }

        /// <returns>Zapisana wartość lub null, gdy jej nie ma.</returns>
        public string Load(string name)
        {
            return Load(name, null);
        }

        public string Load(string name, string defaultValue)
        {
            using (RegistryKey key = RegistrySerializer.OpenKey(m_key, false))
            {
                return key?.GetValue(name)?.ToString() ?? defaultValue;
            }
        }

        public bool LoadAsBool(string name, bool defaultValue)
        {
            return bool.TryParse(Load(name), out bool value) ? value : defaultValue;
        }

        /// <summary>
        /// Zapisuje tekst wartości (ToString); null usuwa wartość.
        /// </summary>
        public void Save(string name, object value)
        {
            using (RegistryKey key = RegistrySerializer.OpenKey(m_key, true))
            {
                if (value == null)
                    key.DeleteValue(name, false);
                else
                    key.SetValue(name, value.ToString());
            }
        }
    }
}
