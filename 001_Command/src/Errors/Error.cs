/*
 * Records errors as objects and appends them to a text log, and keeps a second log of raw send
 * data. An Error is filled through its constructors, the factory methods or setError; whenever
 * WriteErrorLog is true at that moment, writeError appends one timestamped entry with the message,
 * the code, frame 0 of an optional stack trace and optional serial-port settings. Every entry
 * starts with a de-DE date, and checkLogFile depends on that prefix: it drops entries ten or more
 * days older than the newest one, then appends a version header.
 */
using System;
using System.IO.Ports;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Globalization;

using Command;
using Command.Constants;

namespace Command.Errors
{
	public class Error {
		
		/// <summary>
		/// Both names are relative paths, so the logs land in the process's current working
		/// directory; every log method reads these fields at call time.
		/// </summary>
		public static String ERRORLOG_FILENAME = "ErrorLog.txt";
		public static String SENDLOG_FILENAME = "sendLog.txt";

		#region Variablen
			/// <summary>
			/// Only acted on at construction or in setError, where true writes the entry at once.
			/// </summary>
			private bool writeErrorLog;
			private int errorCode;
			private bool errorFlag;
			private string errorMessage;

			/// <summary>
			/// Frame 0 is the method in which the StackTrace was created; file name and line number
			/// are only filled when the trace was built with file information.
			/// </summary>
			private StackTrace stackTrace = null;
			/// <summary>
			/// Used only to add port name, baud rate and timeouts to the log entry; overloads
			/// without a port leave it null.
			/// </summary>
			private SerialPort serialPort = null;
			private string fileName = "";
			private string methodName = "";
			private int lineNumber = 0;
		#endregion

		#region Factormethoden
			/// <summary>
			/// Gives an empty, unflagged error that never logs; checkLogFile uses one to reach
			/// VersionInfo.
			/// </summary>
			public static Error createError() {
				return new Error();
			}

			public static Error createError(Error newError) {
				return new Error(newError, null);
			}

			public static Error createError(Error newError, StackTrace stackTrace) {
				return new Error(newError, stackTrace);
			}
		
			public static Error createError(bool errorFlag, string errorMessage, int errorCode, bool writeErrorLog, StackTrace stackTrace)
			{
				return new Error(errorFlag, errorMessage, errorCode, writeErrorLog, stackTrace, null);
			}

			public static Error createError(bool errorFlag, string errorMessage, int errorCode, bool writeErrorLog, StackTrace stackTrace, SerialPort portSerial)
			{
				return new Error(errorFlag, errorMessage, errorCode, writeErrorLog, stackTrace, portSerial);
			}

			/// <summary>
			/// Overloads without a writeErrorLog argument pass true, so errors made through them
			/// are logged at once, even with errorFlag false.
			/// </summary>
			public static Error createError(bool errorFlag, string errorMessage, int errorCode, StackTrace stackTrace)
			{
				return new Error(errorFlag, errorMessage, errorCode, true, stackTrace, null);
			}
		
			public static Error createError(bool errorFlag, string errorMessage, int errorCode)
			{
				return new Error(errorFlag, errorMessage, errorCode, true, null, null);
			}
		#endregion

		
		/// <summary>
		/// Benutzt die alten Parameter des Übergebenen Objektes
		/// überschreibt stacktrace und erstellt zusätzlich gegebenenfalls eine Meldung
		/// </summary>
		public Error(Error error, StackTrace stackTrace)
		{
			// A null source gives the empty state below; otherwise the four public values are
			// copied, the given trace replaces the source's, and the serial port is not taken
			// over.
			if (error != null)
			{
				this.errorFlag = error.errorFlag;
				this.errorMessage = error.errorMessage;
				this.errorCode = error.errorCode;
				this.writeErrorLog = error.WriteErrorLog;

				//Ermittelt wenn vorhanden den StackTrace
				this.stackTrace = stackTrace;
				if (stackTrace != null)
				{
					
					StackFrame stackFrame = stackTrace.GetFrame(0);
					fileName = stackFrame.GetFileName();
					lineNumber = stackFrame.GetFileLineNumber();
					methodName += stackFrame.GetMethod();
				}

				//Schreibt das Error-Log falls nötig
				if (WriteErrorLog)
				{
					// Because WriteErrorLog is copied, each copy of a logged error, getError
					// included, writes the entry again.
					writeError();
				}
			}
			else
			{
				this.errorFlag = false;
				this.errorMessage = "";
				this.errorCode = 0;
				this.writeErrorLog = false;

				this.stackTrace = null;
				this.fileName = "";
				this.lineNumber = 0;
				this.methodName = "";
			}
		}
		
		public Error (bool errorFlag, string errorMessage, int errorCode, bool writeErrorLog, StackTrace stackTrace, SerialPort portSerial)
		{
			this.errorFlag = errorFlag;
			this.errorMessage = errorMessage;
			this.errorCode = errorCode;
			this.writeErrorLog = writeErrorLog;
			this.stackTrace = stackTrace;
			this.serialPort = portSerial;
			
			//Ermittelt wenn vorhanden den StackTrace
			if (stackTrace != null) {
					
					StackFrame stackFrame = stackTrace.GetFrame(0);
					fileName = stackFrame.GetFileName();
					lineNumber = stackFrame.GetFileLineNumber();
					methodName += stackFrame.GetMethod();
			}

			//Schreibt das Error-Log falls nötig
			if (WriteErrorLog) {
					writeError();
			}
		}

		public Error(){
			this.errorFlag = false;
			this.errorMessage = "";
			this.errorCode = 0;
			this.writeErrorLog = false;
		}
		#region Property's

		public bool WriteErrorLog {
			get { return writeErrorLog; }
			set { writeErrorLog = value; }
		} 

		public int ErrorCode {
			get { return errorCode; }
			set { errorCode = value; }
		} 

		public bool ErrorFlag {
			get { return errorFlag; }
			set { errorFlag = value; }
		}

		public string ErrorMessage {
			get { return errorMessage; }
			set { errorMessage = value; }
		}
		#endregion

		/// <summary>
		/// Clears flag, message, code and trace details; writeErrorLog and serialPort keep their
		/// values.
		/// </summary>
		public void Reset() {
			this.errorFlag = false;
			this.errorMessage = "";
			this.errorCode = 0;
			this.stackTrace = null;
			this.fileName = "";
			this.lineNumber = 0;
			this.methodName = "";
		}

		#region setError
		public void setError(bool errorFlag, string errorMessage, int errorCode, bool writeErrorLog, StackTrace stackTrace)
		{
			this.setError(errorFlag,errorMessage,errorCode,writeErrorLog,stackTrace,null);
		}

		/// <summary>
		/// All setError overloads end here; trace and port are replaced even by null, and shorter
		/// overloads force writeErrorLog to true.
		/// </summary>
		public void setError(bool errorFlag, string errorMessage, int errorCode, bool writeErrorLog, StackTrace stackTrace, SerialPort portSerial)
		{
			this.errorFlag = errorFlag;
			this.errorMessage = errorMessage;
			this.errorCode = errorCode;
			this.writeErrorLog = writeErrorLog;
			this.stackTrace = stackTrace;
			this.serialPort = portSerial;
			
			//Ermittelt wenn vorhanden den StackTrace
			if (stackTrace != null) {
				StackFrame stackFrame = stackTrace.GetFrame(0);
				fileName = stackFrame.GetFileName();
				lineNumber = stackFrame.GetFileLineNumber();
				methodName += stackFrame.GetMethod();
			}

			//Schreibt das Error-Log falls nötig
			if (WriteErrorLog) {
				writeError();
			}
		}

		public void setError(bool errorFlag, string errorMessage, int errorCode, StackTrace stackTrace)
		{
			setError(errorFlag, errorMessage, errorCode,true, stackTrace);
		}

		public void setError(bool errorFlag, string errorMessage, int errorCode)
		{
			this.setError(errorFlag,errorMessage, errorCode, true, null);
		}
		#endregion

		#region getError 

		/// <summary>
		/// Gibt eine Kopie des Errors zurück.
		/// </summary>
		public Error getError() {
			// The copy goes through Error(Error, StackTrace) without a trace, so it has no stack
			// frame or serial port.
			return new Error(this,null);
		}
		#endregion

		#region 
		/// <summary>
		/// Error log is checked first, then the send log; the overload with versionInfo puts that
		/// text in the header instead of VersionInfo().
		/// </summary>
		public static void checkLogFile() {
			checkLogFile(ERRORLOG_FILENAME, null);
			checkLogFile(SENDLOG_FILENAME, null);
		}

		public static void checkLogFile(string versionInfo) {
			checkLogFile(ERRORLOG_FILENAME, versionInfo);
			checkLogFile(SENDLOG_FILENAME, versionInfo);
		}

		/// <summary>
		/// Gives "&lt;title&gt;-Version: &lt;assembly version&gt;" for the assembly this code is
		/// built into; checkLogFile calls it on a plain Error, so a subclass override is not used
		/// there.
		/// </summary>
		protected virtual string VersionInfo() {
			String title = this.AssemblyTitle + "-Version: ";
			title += Assembly.GetExecutingAssembly().GetName().Version.ToString();
			return title;
		}

		/// <summary>
		/// Three passes: find the first and last dated lines, rewrite the file without old entries,
		/// append a header. With fewer than two dated lines nothing is pruned and no header is
		/// written.
		/// </summary>
		private static void checkLogFile(string fileName, string versionInfo) {
			FileStream inFile = null;
			try {
				// OpenOrCreate makes an empty file when none exists; a failed open ends the check
				// silently.
				inFile =  new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Read);
			} catch (Exception ex) {
				return;
			}
			StreamReader sr = new StreamReader(inFile);
			String line = null, firstLine =null, lastLine = null;
			while ((line = sr.ReadLine()) != null) {
				// A line counts as dated when its first '.' or '/' is at index 1 or 2, as in the
				// "dd.MM.yyyy" start of the de-DE timestamps the log methods write.
				if ((line.IndexOf('.') < 3 && line.IndexOf('.') > 0) || (line.IndexOf('/') < 3 && line.IndexOf('/') > 0)) {
					if (firstLine == null || firstLine.Equals("")) {
						firstLine = line;
					} else if(line != null) {
						lastLine = line;
					}
				}
			}
			inFile.Close();
			sr.Close();

			// firstLine and lastLine follow file order, not date order.
			if (firstLine != null && lastLine != null) {
				DateTime first;
				try {
					// Only the first ten characters are parsed; a shorter line or an unparsable
					// date falls back to today.
					first = DateTime.Parse(firstLine.Substring(0, 10), new CultureInfo("de-DE", false).DateTimeFormat, DateTimeStyles.None);
				} catch (Exception ex) {
					first = DateTime.Today;
				}
				
				DateTime last;
				try {
					last = DateTime.Parse(lastLine.Substring(0, 10), new CultureInfo("de-DE", false).DateTimeFormat, DateTimeStyles.None);
				} catch (Exception ex) {
					last = DateTime.Today;
				}

				// Example: first entry on day 1 and last on day 11 gives 1 + 10 = 11, so pruning
				// runs; a last entry on day 10 leaves the file unchanged.
				if (first.AddDays(10) <= last) {
					//10 Tage vergangen also Alte Datensätze Löschen
					String tempFileName = null;
					FileStream outFile = null;
					try {
						inFile	= new FileStream(fileName, FileMode.Open, FileAccess.Read);
						sr = new StreamReader(inFile);

						// Kept lines go to a temporary file that overwrites the log only after the
						// whole log was read; any failure here skips the header.
						tempFileName = Path.GetTempFileName();
						outFile = new FileStream(tempFileName, FileMode.Append, FileAccess.Write);
						StreamWriter sw = new StreamWriter(outFile);

						do {
							line = sr.ReadLine();
							if (line != null && !line.Equals("")) {
								
								if ((line.IndexOf('.') < 3 && line.IndexOf('.') > 0) || (line.IndexOf('/') < 3 && line.IndexOf('/') > 0)) {
									DateTime date;
									try {
										date = DateTime.Parse(line.Substring(0, 10), new CultureInfo("de-DE", false).DateTimeFormat, DateTimeStyles.None);
									} catch (Exception ex) {
										date = DateTime.Today;
									}

									// Keeps entries less than ten days older than the last: with
									// the last on day 11, day 1 is dropped and day 2 kept. Undated
									// lines are kept, empty lines dropped.
									if (date.AddDays(10) > last) {
										sw.WriteLine(line);
									}
								} else {
									sw.WriteLine(line);
								}
							}
						} while(line != null);

						sw.Close();
						outFile.Close();
						inFile.Close();
						sr.Close();

						File.Copy(tempFileName, fileName, true);
						File.Delete(tempFileName);

					} catch (Exception ex) {
						if (outFile != null) outFile.Close();
						inFile.Close();
						sr.Close();
						if (tempFileName != null) File.Delete(tempFileName);
						return;
					}
				}
				//nun die Versionsnummer hinzufügen zum Loggen
				try {
					// The header starts with a timestamp, so later checks treat it as a dated line
					// and prune it like any entry.
					inFile = new FileStream(fileName, FileMode.Append, FileAccess.Write);
					StreamWriter sw = new StreamWriter(inFile);

					Error error = createError();
					String title = "";
					DateTime x = DateTime.Now;
					title = "\n" + x.ToString(new CultureInfo("de-DE", false).DateTimeFormat) + ":";
					
					if (versionInfo != null) {
						title += versionInfo;
					} else {
						title += error.VersionInfo();
					}
					sw.WriteLine(title);

					sw.Close();
					inFile.Close();
				} catch (Exception ex) {
					
				}
			}
		}
		#endregion

		/// <summary>
		/// A failed open drops the entry without notice; the whole entry is built as one string and
		/// written in a single call.
		/// </summary>
		private void writeError() {

			FileStream outFile =  null;
			try {
				outFile = new FileStream(ERRORLOG_FILENAME, FileMode.Append, FileAccess.Write);
			} catch (Exception ex) {
				return;
			}
			String text = "";
			DateTime x = DateTime.Now;
			// The de-DE general format starts with the ten-character date that checkLogFile
			// parses.
			String time = "\n" + x.ToString(new CultureInfo("de-DE", false).DateTimeFormat) + ":";
			text = time;

			if(stackTrace != null)
			{
				StackFrame stackFrame = stackTrace.GetFrame(0);
				String temp = " File = "+stackFrame.GetFileName()+", Line = "+stackFrame.GetFileLineNumber()+", Function = "+stackFrame.GetMethod()+",";
				text+=temp;
			}			
			text += " Message = "+errorMessage+"; Errorcode = "+errorCode;

			// The port line gets its own timestamp, so checkLogFile sees it as dated.
			if(serialPort != null){
				String tempserial = "\n"+time+" Portname = "+serialPort.PortName+", Baudrate = "+serialPort.BaudRate+", Readtimeout = "+serialPort.ReadTimeout+", Writetimeout = "+serialPort.WriteTimeout+" ";
				text += tempserial;
			}

			

			Byte[] info = IntToCharByteArray.StringToCharByteArray(text);
			outFile.Write(info, 0, info.Length);
			outFile.Close();
		}

		/// <summary>
		/// Writes timestamp, text, " = ", then every non-zero byte of send; a null send writes only
		/// the prefix, and any exception is swallowed.
		/// </summary>
		public static void writeSendLog(String text, Byte[] send) {
			try {
				FileStream outFile = new FileStream(SENDLOG_FILENAME, FileMode.Append, FileAccess.Write);

				DateTime x = DateTime.Now;
				String log = "\n" + x.ToString(new CultureInfo("de-DE", false).DateTimeFormat) + ": " + text + " = ";
				Byte[] array = IntToCharByteArray.StringToCharByteArray(log);
				outFile.Write(array, 0, array.Length);
				if (send != null) {
					for (int i = 0; i < send.Length; i++) {
						if(send[i] != 0)
							outFile.WriteByte(send[i]);
					}
				}
				outFile.Close();
			} catch (Exception ex) {

			}
		}

		/// <summary>
		/// Uses a non-empty AssemblyTitle attribute, else the CodeBase file name without extension.
		/// </summary>
		private string AssemblyTitle {
			get {
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
				if(attributes.Length > 0) {
					AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
					if(titleAttribute.Title != "") return titleAttribute.Title;
				}
				return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
			}
		}
	}
}
