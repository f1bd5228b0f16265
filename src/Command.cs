/*
 * XML-serializable commands, each with a type attribute, a neuron, a file to open and a command to
 * run, listed under a Commands root.
 */
using System.Xml.Serialization;
using System.Collections;

public class Command
{
	[XmlAttribute]
	public string myType;
	[XmlElement]
	public Neuron myNeuron;
	[XmlElement]
	public string myOpenFile;
	[XmlElement]
	public string myRunCommand;
	
	public Command()
	{
		myNeuron = new Neuron();
	}
}

[XmlRoot(IsNullable=false)]
public class Commands
{
	[XmlArrayItem(typeof(Command))]
	public ArrayList myCommands;

	public Commands()
	{
		myCommands = new ArrayList();
	}
}
