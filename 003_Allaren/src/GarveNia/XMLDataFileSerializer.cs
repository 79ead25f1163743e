using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace GarveNia
{
    /// <summary>
    /// Zapis i odczyt pliku danych XML w formacie DataContract.
    /// </summary>
    public static class XMLDataFileSerializer<T>
    {
        /// <returns>Odczytane dane lub default(T), gdy plik nie istnieje albo jest pusty.</returns>
        public static T Load(string path)
        {
            if (!File.Exists(path) || new FileInfo(path).Length == 0)
                return default(T);

            using (var stream = File.OpenRead(path))
                return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
        }

        public static void Save(T data, string path)
        {
            string directory = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);

            using (var writer = XmlWriter.Create(path, new XmlWriterSettings { Indent = true }))
                new DataContractSerializer(typeof(T)).WriteObject(writer, data);
        }
    }
}
