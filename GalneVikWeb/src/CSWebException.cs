namespace GalneVik.Web
{
    using System;

    /// <summary>
    /// 通信に関する例外
    /// </summary>
    public class CSWebException
        :
            CSException
    {
        /// <summary>
        /// 例外クラスのインスタンスを初期化します。
        /// 
        /// </summary>
        public CSWebException()
        {
        }

        /// <summary>
        /// メッセージ付きで例外クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        public CSWebException(string message)
            :
                base(message)
        {
        }

        /// <summary>
        /// 他の例外が原因であるメッセージ付きで、例外クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        /// <param name="innerException">現在の例外の原因である例外。innerException パラメーターが null の場合は、現在の例外は、内部例外を指定せずに発生されます。</param>
        public CSWebException(string message, Exception innerException)
            :
                base(message, innerException)
        {
        }
    }

    /// <summary>
    /// リクエストの送信に失敗したことを表す。
    /// </summary>
    public class CSWebRequestException
        :
            CSWebException
    {
        /// <summary>
        /// 例外クラスのインスタンスを初期化します。
        /// 
        /// </summary>
        public CSWebRequestException()
        {
        }

        /// <summary>
        /// メッセージ付きで例外クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        public CSWebRequestException(string message)
            :
                base(message)
        {
        }

        /// <summary>
        /// 他の例外が原因であるメッセージ付きで、例外クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        /// <param name="innerException">現在の例外の原因である例外。innerException パラメーターが null の場合は、現在の例外は、内部例外を指定せずに発生されます。</param>
        public CSWebRequestException(string message, Exception innerException)
            :
                base(message, innerException)
        {
        }
    }

    /// <summary>
    /// レスポンスの受信に失敗したことを表す。
    /// </summary>
    public class CSWebResponseException
        :
            CSWebException
    {
        /// <summary>
        /// 例外クラスのインスタンスを初期化します。
        /// 
        /// </summary>
        public CSWebResponseException()
        {
        }

        /// <summary>
        /// メッセージ付きで例外クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        public CSWebResponseException(string message)
            :
                base(message)
        {
        }

        /// <summary>
        /// 他の例外が原因であるメッセージ付きで、例外クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        /// <param name="innerException">現在の例外の原因である例外。innerException パラメーターが null の場合は、現在の例外は、内部例外を指定せずに発生されます。</param>
        public CSWebResponseException(string message, Exception innerException)
            :
                base(message, innerException)
        {
        }
    }

    /// <summary>
    /// 受信データのパースに失敗したことを表す。
    /// </summary>
    public class CSWebResponseParseFailedException
        :
            CSWebResponseException
    {
        /// <summary>
        /// 原因となった例外を指定して、例外クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="innerException">現在の例外の原因である例外。</param>
        public CSWebResponseParseFailedException(Exception innerException)
            :
                base("受信データのパースに失敗しました。", innerException)
        {
        }
    }
}
