/*
 * Defines a serializable exception derived from ApplicationException whose constructors pass
 * everything to the base class.
 */
using System;
using System.Runtime.Serialization;

namespace CyviRa
{
	[Serializable()]
	public class ICWebServiceException : System.ApplicationException
	{
		public ICWebServiceException() : base() {}
		public ICWebServiceException(string message) : base(message) {}
		public ICWebServiceException(string message, Exception inner) : base(message, inner) {}
		/// <summary>
		/// Rebuilds the exception during deserialization, restoring its base-class state from info.
		/// </summary>
		protected ICWebServiceException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context) {}
	}
}
