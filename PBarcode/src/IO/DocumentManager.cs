using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using PBarcode.Core;

namespace PBarcode.IO
{
    /// <summary>
    /// Reads and writes the .bdd file: the serialized list of the label's panels.
    /// </summary>
    public static class DocumentManager
    {
        public static void Save(List<Document> documents, string path)
        {
            using (FileStream stream = File.Create(path))
                new BinaryFormatter().Serialize(stream, documents);
        }

        /// <summary>
        /// The panels come back without history; each gets a new undo manager.
        /// </summary>
        public static List<Document> Load(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                List<Document> documents = (List<Document>)new BinaryFormatter().Deserialize(stream);
                foreach (Document document in documents)
                    if (document != null)
                        document.UndoManager = new UndoManager(document.Items);
                return documents;
            }
        }
    }
}
