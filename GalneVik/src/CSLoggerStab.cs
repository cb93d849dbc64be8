/*
 * A do-nothing ICSLogger. Every logging method ignores its arguments, and IsRegistered always
 * reports false. The CloseException overloads return a new CSDummyExceptionMessages whose messages
 * are empty strings and whose Logs array is empty. Code that requires a logger can therefore run
 * against it without producing any output or side effects.
 */
using System;
using System.Collections.Generic;

namespace GalneVik
{
	public class CSLoggerStab:ICSLogger
	{
		#region Classes

		/// <summary>
		/// スタブ用のダミーCSExceptionMessages
		/// </summary>
		public class CSDummyExceptionMessages : ICSExceptionMessages
		{
			/// <summary>
			/// Each read creates a new Exception, so two reads never return the same instance, and
			/// neither is related to any exception passed to the logger.
			/// </summary>
			public Exception Exception
			{
				get { return new Exception(); }
			}

			public string OuterMessage
			{
				get { return ""; }
			}

			public string WholeMessage
			{
				get { return ""; }
			}

			/// <summary>
			/// Each read returns a new CSDummyExceptionLog, even though Logs below is empty.
			/// </summary>
			public ICSExceptionLog CloseLog
			{
				get { return new CSDummyExceptionLog(); }
			}

			public ICSExceptionLog[] Logs
			{
				// Always an empty array, so code iterating the logs does nothing.
				get { return new ICSExceptionLog[] { }; }
			}
		}

		/// <summary>
		/// スタブ用のダミーCSExceptionLog
		/// </summary>
		public class CSDummyExceptionLog : ICSExceptionLog
		{
			/// <summary>
			/// Each property returns a fixed placeholder string equal to its own name. Line is 0.
			/// </summary>
			public string OuterMessage 
			{
				get { return "OuterMessage"; }
			}

			public string InnerMessage 
			{
				get { return "InnerMessage"; }
			}

			public string File 
			{
				get { return "File"; }
			}

			public int Line 
			{
				get { return 0; }
			}

			public string Member 
			{
				get { return "Member"; }
			}
		}

		#endregion

		/// <summary>
		/// Constant tag, the same for every instance.
		/// </summary>
		public string Tag 
		{
			get { return "Dummy"; }
		}

		/// <summary>
		/// Both Log overloads and all the level methods discard the message, exception and caller
		/// information. No formatting is done, so a bad format string or null args never throws
		/// here.
		/// </summary>
		public void Log(string message, ECSLogLevel level = ECSLogLevel.Information, Exception ex = null, string file = null, int line = 0, string member = null)
		{
			;
		}

		public void Log(string format, IEnumerable<object> args, ECSLogLevel level = ECSLogLevel.Information, Exception ex = null, string file = null, int line = 0, string member = null)
		{
			;
		}

		public void Debug(string message, Exception ex = null, string file = null, int line = 0, string member = null)
		{
			;
		}

		public void Verbose(string message, Exception ex = null, string file = null, int line = 0, string member = null)
		{
			;
		}

		public void Information(string message, Exception ex = null, string file = null, int line = 0, string member = null)
		{
			;
		}

		public void Warning(string message, Exception ex = null, string file = null, int line = 0, string member = null)
		{
			;
		}

		public void Error(string message, Exception ex = null, string file = null, int line = 0, string member = null)
		{
			;
		}

		public void Fatal(string message, Exception ex = null, string file = null, int line = 0, string member = null)
		{
			;
		}

		/// <summary>
		/// Both DescribeException overloads record nothing, so a later IsRegistered still returns
		/// false.
		/// </summary>
		public void DescribeException(string message, Exception ex, string file = null, int line = 0, string member = null)
		{
			;
		}

		public void DescribeException(string outerMessage, string innerMessage, Exception ex, string file = null, int line = 0, string member = null)
		{
			;
		}

		/// <summary>
		/// Returns a new instance on every call. The passed exception is not kept, so the result's
		/// Exception property holds an unrelated new Exception.
		/// </summary>
		public ICSExceptionMessages CloseException(string message, Exception ex, string file = null, int line = 0, string member = null)
		{
			return new CSDummyExceptionMessages();
		}

		public ICSExceptionMessages CloseException(string outerMessage, string innerMessage, Exception ex, string file = null, int line = 0, string member = null)
		{
			return new CSDummyExceptionMessages();
		}

		/// <summary>
		/// Always false, since the stub never records any exception.
		/// </summary>
		public bool IsRegistered(Exception ex)
		{
			return false;
		}

		/// <summary>
		/// The format-with-args level overloads below likewise do nothing and never evaluate args.
		/// </summary>
		public void Debug(string format, IEnumerable<object> args, Exception ex = null, string file = null, int line = 0, string member = null)
		{
			;
		}

		public void Verbose(string format, IEnumerable<object> args, Exception ex = null, string file = null, int line = 0, string member = null)
		{
			;
		}

		public void Information(string format, IEnumerable<object> args, Exception ex = null, string file = null, int line = 0, string member = null)
		{
			;
		}

		public void Warning(string format, IEnumerable<object> args, Exception ex = null, string file = null, int line = 0, string member = null)
		{
			;
		}

		public void Error(string format, IEnumerable<object> args, Exception ex = null, string file = null, int line = 0, string member = null)
		{
			;
		}

		public void Fatal(string format, IEnumerable<object> args, Exception ex = null, string file = null, int line = 0, string member = null)
		{
			;
		}
	}
}
