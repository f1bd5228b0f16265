/// <summary>
/// Reads typed settings from key=value profile files through a lazily created shared instance; each
/// getter falls back to its default when the file, key or value is missing or unparsable.
/// </summary>
public class FileTool
{
	public static FileTool theFileTool = null;
	
	public FileTool()
	{
	}
	
	public static FileTool instance()
	{
		// Created on the first call and shared after that.
		if(theFileTool == null) theFileTool = new FileTool();
		return theFileTool;
	}
	
	public bool getPrivateProfileBool(string newKeyName, string newFileName, bool newDefault)
	{
		bool myValue;
		return bool.TryParse(getPrivateProfileString(newKeyName, newFileName), out myValue) ? myValue : newDefault;
	}
	
	public double getPrivateProfileDouble(string newKeyName, string newFileName, double newDefault)
	{
		double myValue;
		// Invariant culture parses "1.5" alike on every locale; the null from a missing key fails
		// TryParse.
		return double.TryParse(getPrivateProfileString(newKeyName, newFileName), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out myValue) ? myValue : newDefault;
	}
	
	public int getPrivateProfileInt(string newKeyName, string newFileName, int newDefault)
	{
		int myValue;
		return int.TryParse(getPrivateProfileString(newKeyName, newFileName), out myValue) ? myValue : newDefault;
	}
	
	/// <summary>
	/// The value of the first "newKeyName=value" line of the profile file, trimmed; null when the
	/// file or the key is missing.
	/// </summary>
	private string getPrivateProfileString(string newKeyName, string newFileName)
	{
		if(!System.IO.File.Exists(newFileName)) return null;
		foreach(string myLine in System.IO.File.ReadAllLines(newFileName))
		{
			int myEquals = myLine.IndexOf('=');
			// The key must be non-empty and ends at the first '=', so "a=b=c" yields "b=c".
			if(myEquals > 0 && myLine.Substring(0, myEquals).Trim() == newKeyName) return myLine.Substring(myEquals + 1).Trim();
		}
		return null;
	}
}
