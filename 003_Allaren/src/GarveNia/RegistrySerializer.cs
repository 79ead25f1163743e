using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;

namespace GarveNia
{
    /// <summary>
    /// Zapisuje i wczytuje publiczne właściwości obiektu jako wartości klucza rejestru (nazwa
    /// wartości = nazwa właściwości).
    /// </summary>
    /// <remarks>
    /// int and bool are stored as DWORD, IntPtr as QWORD, and every other type (string, Color,
    /// enums) as text through its TypeConverter.
    /// </remarks>
    public class RegistrySerializer
    {
        private readonly object m_target;
        private readonly string m_registryKeyPath;

        /// <param name="target">Obiekt, którego właściwości są zapisywane.</param>
        /// <param name="registryKeyPath">Pełna ścieżka klucza, np. HKEY_CURRENT_USER\SOFTWARE\...</param>
        public RegistrySerializer(object target, string registryKeyPath)
        {
            m_target = target ?? throw new ArgumentNullException(nameof(target));
            m_registryKeyPath = registryKeyPath;
        }

        /// <summary>
        /// Ustawia właściwości z wartości zapisanych w rejestrze. Właściwości bez wartości lub z
        /// wartością nie do odczytania zachowują obecną wartość.
        /// </summary>
        public void Load()
        {
            using (RegistryKey key = OpenKey(m_registryKeyPath, false))
            {
                if (key == null)
                    return;

                foreach (PropertyInfo property in GetProperties())
                {
                    object raw = key.GetValue(property.Name);
                    if (raw == null)
                        continue;
                    // A value of the wrong kind, e.g. edited by hand, is logged and skipped.
                    try
                    {
                        property.SetValue(m_target, FromRegistry(raw, property.PropertyType));
                    }
                    catch (Exception e)
                    {
                        Logger.Log(e);
                    }
                }
            }
        }

        public void Save()
        {
            using (RegistryKey key = OpenKey(m_registryKeyPath, true))
            {
                foreach (PropertyInfo property in GetProperties())
                {
                    object value = property.GetValue(m_target);
                    if (value == null)
                        key.DeleteValue(property.Name, false);
                    else if (value is int || value is bool)
                        key.SetValue(property.Name, Convert.ToInt32(value), RegistryValueKind.DWord);
                    else if (value is IntPtr pointer)
                        key.SetValue(property.Name, pointer.ToInt64(), RegistryValueKind.QWord);
                    else
                        key.SetValue(property.Name, value as string ?? TypeDescriptor.GetConverter(property.PropertyType).ConvertToInvariantString(value), RegistryValueKind.String);
                }
            }
        }

        /// <summary>
        /// Otwiera klucz o pełnej ścieżce (z nazwą gałęzi). Do zapisu klucz jest tworzony, do odczytu
        /// brakujący klucz daje null.
        /// </summary>
        internal static RegistryKey OpenKey(string path, bool writable)
        {
            // Path.Combine builds some keys, and on Linux it joins them with '/'.
            path = path.Replace('/', '\\');
            int separator = path.IndexOf('\\');
            string hive = separator < 0 ? path : path.Substring(0, separator);
            string subKey = separator < 0 ? string.Empty : path.Substring(separator + 1);

            RegistryKey root = hive.ToUpperInvariant() switch
            {
                "HKEY_CURRENT_USER" => Registry.CurrentUser,
                "HKEY_LOCAL_MACHINE" => Registry.LocalMachine,
                "HKEY_CLASSES_ROOT" => Registry.ClassesRoot,
                "HKEY_USERS" => Registry.Users,
                _ => throw new ArgumentException("Unknown registry hive: " + hive, nameof(path))
            };
            return writable ? root.CreateSubKey(subKey) : root.OpenSubKey(subKey);
        }

        /// <summary>
        /// Publiczne właściwości instancji z odczytem i zapisem (także prywatnym), bez indeksatorów.
        /// </summary>
        private PropertyInfo[] GetProperties()
        {
            return m_target.GetType()
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(x => x.CanRead && x.GetSetMethod(true) != null && x.GetIndexParameters().Length == 0)
                .ToArray();
        }

        private static object FromRegistry(object raw, Type type)
        {
            if (type == typeof(IntPtr))
                return new IntPtr(Convert.ToInt64(raw, CultureInfo.InvariantCulture));
            if (type == typeof(bool) && !(raw is string))
                return Convert.ToInt64(raw, CultureInfo.InvariantCulture) != 0;
            if (raw is string text && type != typeof(string))
                return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
            return Convert.ChangeType(raw, type, CultureInfo.InvariantCulture);
        }
    }
}
