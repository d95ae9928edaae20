/*
 * Saves lists of message title/body pairs to a file in binary form and reads such lists back from
 * XML.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;





/// <summary>
/// BinaryFormatter requires this attribute, and XmlSerializer fills the public fields.
/// </summary>
[Serializable()]
public class Message1
{

    public String messagetitle = "";
    public String messagebody = "";
    public static void BinarySerialize(string filename, List<Message1> messages)
    {
        // FileMode.Create replaces the contents of any existing file.
        FileStream fs = new FileStream(filename, FileMode.Create);
        BinaryFormatter bf = new BinaryFormatter();
        bf.Serialize(fs, messages);
        fs.Close();
    }

    public static List<Message1> XMLDeserialize(String filename)
    {
        XmlSerializer deserializer = null;
        FileStream SerializationFileStream = null;
        List<Message1> messages = new List<Message1>();

        deserializer = new XmlSerializer(typeof(List<Message1>));
        // FileMode.Open throws if the file is missing, and the file must hold XML rather than what
        // BinarySerialize writes.
        SerializationFileStream = new FileStream(filename, FileMode.Open);
        messages = (List<Message1>)(deserializer.Deserialize(SerializationFileStream));
        if (SerializationFileStream != null)
            SerializationFileStream.Close();

        return messages;
    }
}
