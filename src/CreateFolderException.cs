/*
 * Exception type that carries its own title, message and status text plus an ErrorType code. These
 * are set through the four-argument constructor or the properties.
 */
using System;

namespace CreateFolder
{
    /// <summary>独自例外クラス</summary>
    class CreateFolderException : Exception
    {

		/// <summary>エラータイプ</summary>
		public enum ErrorType
		{
			/// <summary>
			/// The value errType holds when the parameterless constructor is used.
			/// </summary>
			NONE = 0,
			USE_EXPIREATION_OVER = 1,
			LIMIT_EXPIREATION_OVER = 2,
			EXPIREATIONDAY_NOT_FOUND = 3,
			USER_INPUT = 4,
			OTHRER = 5,
		}

		/// <summary>エラーのタイプ</summary>
		public ErrorType Type { get { return errType; }
			set { errType = value; }
		}

		/// <summary>
		/// Backs ErrorMessage. It is not passed to the base Exception, so Exception.Message keeps
		/// the framework's default text.
		/// </summary>
		private string message;
		private string errTitle;
		private string errStatus;
		private ErrorType errType;

		public string ErrorTitle {
			get { return errTitle; }
			set { errTitle = value; }
		}

		public string ErrorMessage
		{
			get { return message; }
			set { message = value; }
		}

		public string ErrorStatus
		{
			get { return errStatus; }
			set { errStatus = value; }
		}

		public CreateFolderException()
        {

        }

		public CreateFolderException(string errTitle, string errorMsg, string errorStatus, ErrorType type)
		{
			this.ErrorTitle = errTitle;
			this.ErrorMessage = errorMsg;
			this.ErrorStatus = errorStatus;
			this.Type = type;
		}
		
	}
}
