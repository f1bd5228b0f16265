/// <summary>
/// Holds a double and a string, each written as an XML attribute by XmlSerializer.
/// </summary>
public class AxonTerminal
{
    [System.Xml.Serialization.XmlAttribute()]
    public double myBDNF;

    [System.Xml.Serialization.XmlAttribute()]
    public string myUID;
}
