using System;
using System.Xml.Serialization;

class Task
{
    /// <summary>
    /// Each field is public so XmlSerializer can write and read it.
    /// </summary>
    [XmlElement()]
    public Command myCommand;

    [XmlAttribute()]
    public DateTime myTime;

    [XmlAttribute()]
    public String myType;
}
