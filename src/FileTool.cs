using System.Runtime.InteropServices;
public class FileTool
{
	public static FileTool theFileTool = null;
	
	public FileTool()
	{
	}
	
	/// <summary>
	/// Created on first call and then reused for every later call.
	/// </summary>
	public static FileTool instance()
	{
		if(theFileTool == null) theFileTool = new FileTool();
		return(theFileTool);
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	public bool getPrivateProfileBool(string newKeyName, string newFileName, [MarshalAs(UnmanagedType.U1)] bool newDefault)
	{
		return true;
	}
	
	public double getPrivateProfileDouble(string newKeyName, string newFileName, double newDefault)
	{
		return 0;
	}
	
	public int getPrivateProfileInt(string newKeyName, string newFileName, int newDefault)
	{
		return 0;
	}
}
