/*
 * Holds one user's settings as public fields, which XmlSerializer writes and reads as child
 * elements named after each field under a User root element.
 */
using System.Xml.Serialization;

/// <summary>
/// IsNullable=false keeps the serializer from writing an xsi:nil root element for a null instance.
/// </summary>
[XmlRootAttribute(IsNullable=false)]
public class User {
	[XmlElementAttribute]
	public bool myCameraEnabled;
	[XmlElementAttribute]
	public bool myCommandsEnabled;
	[XmlElementAttribute]
	public string myCommandsFileName;
	[XmlElementAttribute]
	public string myConfigFileName;
	[XmlElementAttribute]
	public string myCortexFileName;
	[XmlElementAttribute]
	public int myDisplayBackgroundColor;
	[XmlElementAttribute]
	public int myDisplayTextBackColor;
	[XmlElementAttribute]
	public int myDisplayTextForeColor;
	[XmlElementAttribute]
	public bool myDisplayVideoBelvanorFormat;
	[XmlElementAttribute]
	public int myLogLevel;
	[XmlElementAttribute]
	public bool mySpeechRecognitionEnabled;
	[XmlElementAttribute]
	public bool myTasksEnabled;
	[XmlElementAttribute]
	public string myTasksFileName;
	[XmlElementAttribute]
	public bool myTextToSpeechEnabled;
	[XmlElementAttribute]
	public string myUserName;
}
