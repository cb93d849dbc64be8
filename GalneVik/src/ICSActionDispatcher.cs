using System;

namespace GalneVik
{
	/// <summary>
	/// 指定された処理を実行するスレッドを決めるディスパッチャ
	/// </summary>
	public interface ICSActionDispatcher
	{
		/// <summary>
		/// 指定されたActionを実行する
		/// </summary>
		/// <param name="act">実行する処理</param>
		void Dispatch(Action act);

		/// <summary>
		/// 指定されたFuncを実行し、その結果を返す
		/// </summary>
		/// <param name="func">実行する処理</param>
		/// <returns>処理の結果</returns>
		T Dispatch<T>(Func<T> func);
	}
}
