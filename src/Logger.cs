using System;
using System.IO;

/////////////////////////////////////////////////////////////////////////////
// Logger is a class that writes to the log file. Belvanor is alway logging!! //
/////////////////////////////////////////////////////////////////////////////
public partial class Logger
{
	// Public Member Variables

	/////////////////////////////////////////////////////
	// theLogger is a singleton instance of the Logger //
	/////////////////////////////////////////////////////
    public static Logger theLogger = null;


	// Private Member Variables

	//////////////////////////////
	// myLogFileName is the log //
	//////////////////////////////
	private string myLogFileName;


	//////////////////////////////
    // myLogLevel is the level  //
	// of importance to log at. //
	//////////////////////////////
    private int myLogLevel;


	///////////////////////////////////////////////////
    // myMutex synchronizes threads for critical     //
    // conditions such as when the log is being      //
    // written to.  Only one thread can write to it  //
    // at a time based on the myMutex.               //
	///////////////////////////////////////////////////
    private System.Threading.Mutex myMutex;


	///////////////////////////////////////////////////
	// The constructor logs everything (level 0 and  //
	// up) to belvanor.log in the user data folder.  //
	///////////////////////////////////////////////////
	public Logger()
	{
		myLogFileName = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BELVANOR"), "belvanor.log");
		myLogLevel = 0;
		myMutex = new System.Threading.Mutex();
	}


	////////////////////////////////////////////
	// clear empties the log file.            //
	////////////////////////////////////////////
	public void clear()
	{
		myMutex.WaitOne();
		try
		{
			File.WriteAllText(myLogFileName, "");
		}
		finally
		{
			myMutex.ReleaseMutex();
		}
	}


	///////////////////////////////////////////////////
	// log appends newMessage with a time stamp when //
	// newLogLevel is at or above myLogLevel.        //
	///////////////////////////////////////////////////
	public void log(int newLogLevel, string newMessage)
	{
		if (newLogLevel < myLogLevel)
		{
			return;
		}
		myMutex.WaitOne();
		try
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(myLogFileName)));
			File.AppendAllText(myLogFileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + newLogLevel + "] " + newMessage + Environment.NewLine);
		}
		finally
		{
			myMutex.ReleaseMutex();
		}
	}


	///////////////////////////////////////////////////
	// instance returns the 'theLogger' and creates  //
	// it if one does not exist.                     //
	///////////////////////////////////////////////////
	public static Logger instance()
	{
		// The check and the assignment are not under myMutex, so two threads calling instance() at
		// the same time can each build a Logger.
		if (theLogger == null)
		{
			theLogger = new Logger();
		}
		return theLogger;
	}

    
    //////////////////////////////////////////////////////////
    // clearIfNewDay tests the modification date of the log //
	// file and clears it if the day has changed            //
	//////////////////////////////////////////////////////////
	public void clearIfNewDay()
	{
		// Any failure reading the file's time, such as a missing file or an unset myLogFileName,
		// is swallowed and leaves the log as it is.
		try
		{
			// Only the calendar day is compared, so a write at 23:59 followed by a check at 00:01
			// clears the file.
			if (File.GetLastWriteTime(myLogFileName).Date != DateTime.Now.Date)
			{
				clear();
			}
		}
		catch
		{
		}
	}


	////////////////////////////////////////////
	// getLogFileName returns myLogFileName.  //
	////////////////////////////////////////////
	public string getLogFileName()
	{
		return myLogFileName;
	}


	////////////////////////////////////////////
	// getLogLevel returns myLogLevel.        //
	////////////////////////////////////////////
	public int getLogLevel()
	{
		return myLogLevel;
	}


	////////////////////////////////////////////
	// log logs the newMessage at log level 0.//
	////////////////////////////////////////////
	public void log(string newMessage)
	{
		// Level 0 is the default importance for messages logged without a level.
		log(0, newMessage);
	}


	////////////////////////////////////////////
	// setLogFileName sets the myLogFileName. //
	////////////////////////////////////////////
	public void setLogFileName(string newLogFileName)
	{
		myLogFileName = newLogFileName;
	}
}
