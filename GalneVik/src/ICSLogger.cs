/*
 * Defines a six-level severity scale and a logger contract. A message is passed either as plain
 * text or as a format with its arguments, and either at a chosen level or through a method named
 * for the level. Every call can carry an optional exception and an optional file, line and member.
 * Exceptions can also be described or closed, with one message or with an outer and inner pair.
 * Closing returns an ICSExceptionMessages record, and IsRegistered answers a yes-or-no question
 * about one exception.
 */
using System;
using System.Collections.Generic;

namespace GalneVik
{
	/// <summary>
	/// ログの重要度
	/// </summary>
	public enum ECSLogLevel
	{
		/// <summary>
		/// Declared in order, from Verbose with value 0 to Fatal with value 5.
		/// </summary>
		Verbose,
		Debug,
		Information,
		Warning,
		Error,
		Fatal
	}

	/// <summary>
	/// ログ出力を行うロガー
	/// </summary>
	public interface ICSLogger
	{
		string Tag { get; }

		/// <summary>
		/// Information is the default level, and file, line and member default to null, 0 and null,
		/// so callers may pass only the message.
		/// </summary>
		void Log(string message, ECSLogLevel level = ECSLogLevel.Information, Exception ex = null, string file = null, int line = 0, string member = null);

		/// <summary>
		/// The format's arguments come as a sequence rather than a params array, so a caller passes
		/// a collection, even for one argument.
		/// </summary>
		void Log(string format, IEnumerable<object> args, ECSLogLevel level = ECSLogLevel.Information, Exception ex = null, string file = null, int line = 0, string member = null);

		/// <summary>
		/// Each level-named method takes the same trailing optional arguments as Log but fixes the
		/// level by its name instead of taking one.
		/// </summary>
		void Verbose(string message, Exception ex = null, string file = null, int line = 0, string member = null);

		void Debug(string message, Exception ex = null, string file = null, int line = 0, string member = null);

		void Information(string message, Exception ex = null, string file = null, int line = 0, string member = null);

		void Warning(string message, Exception ex = null, string file = null, int line = 0, string member = null);

		void Error(string message, Exception ex = null, string file = null, int line = 0, string member = null);

		void Fatal(string message, Exception ex = null, string file = null, int line = 0, string member = null);

		void Verbose(string format, IEnumerable<object> args, Exception ex = null, string file = null, int line = 0, string member = null);

		void Debug(string format, IEnumerable<object> args, Exception ex = null, string file = null, int line = 0, string member = null);

		void Information(string format, IEnumerable<object> args, Exception ex = null, string file = null, int line = 0, string member = null);

		void Warning(string format, IEnumerable<object> args, Exception ex = null, string file = null, int line = 0, string member = null);

		void Error(string format, IEnumerable<object> args, Exception ex = null, string file = null, int line = 0, string member = null);

		void Fatal(string format, IEnumerable<object> args, Exception ex = null, string file = null, int line = 0, string member = null);

		void DescribeException(string message, Exception ex, string file = null, int line = 0, string member = null);

		/// <summary>
		/// The two-string overloads, here and on CloseException, take separate outer and inner
		/// messages, the same pair that an ICSExceptionLog exposes.
		/// </summary>
		void DescribeException(string outerMessage, string innerMessage, Exception ex, string file = null, int line = 0, string member = null);

		/// <summary>
		/// Unlike DescribeException, which returns nothing, closing hands back an
		/// ICSExceptionMessages for the exception.
		/// </summary>
		ICSExceptionMessages CloseException(string message, Exception ex, string file = null, int line = 0, string member = null);

		ICSExceptionMessages CloseException(string outerMessage, string innerMessage, Exception ex, string file = null, int line = 0, string member = null);

		bool IsRegistered(Exception ex);
	}
}
