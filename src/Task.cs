/*
 * Defines Task, a command with a time and a type stored as XML attributes, and Tasks, an XML root
 * holding an ArrayList of Task items.
 */
using System;
using System.Xml.Serialization;

public class Task
{
    [XmlElement()]
    public Command myCommand;

    [XmlAttribute()]
    public DateTime myTime;

    [XmlAttribute()]
    public String myType;
}

[XmlRoot(IsNullable=false)]
public class Tasks
{
    [XmlArrayItem(typeof(Task))]
    public System.Collections.ArrayList myTasks;

    public Tasks()
    {
        myTasks = new System.Collections.ArrayList();
    }
}
