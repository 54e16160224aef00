/*
 * Carries a login error message and optional details as data-contract members for serialization;
 * the three constructors set neither, only the message, or both.
 */
#region Namespaces

using Dalmevio.Development.Services.Tools;
using System.Runtime.Serialization;

#endregion

namespace Dalmevio.Development.Services.Exceptions
{
	[DataContract]
	public class LoginException
	{
		#region Variables Declaration
		
		/// <summary>
		/// These are public fields rather than properties; DataMember still serializes them.
		/// </summary>
		[DataMember]
		public string message;

		[DataMember]
		public string details;

		#endregion

		#region Constructors

		public LoginException()
			: base()
		{

		}

		public LoginException(string message)
			: base()
		{
			this.message = message;
		}

		public LoginException(string message, string details)
			: base()
		{
			this.message = message;
			this.details = details;
		}

		#endregion
	}
}
