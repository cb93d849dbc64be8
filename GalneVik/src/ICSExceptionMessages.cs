/*
 * Read-only records of what a logger kept for an exception: the exception, its outer and whole
 * messages, a closing log and the log list, each with messages, file, line and member.
 */
using System;

namespace GalneVik
{
	/// <summary>
	/// 例外に対して記録されたメッセージ
	/// </summary>
	public interface ICSExceptionMessages
	{
		Exception Exception { get; }

		string OuterMessage { get; }

		string WholeMessage { get; }

		ICSExceptionLog CloseLog { get; }

		ICSExceptionLog[] Logs { get; }
	}

	/// <summary>
	/// 例外に対して記録されたひとつのログ
	/// </summary>
	public interface ICSExceptionLog
	{
		string OuterMessage { get; }

		string InnerMessage { get; }

		string File { get; }

		int Line { get; }

		string Member { get; }
	}
}
