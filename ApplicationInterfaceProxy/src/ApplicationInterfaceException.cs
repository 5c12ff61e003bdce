/*
 * Carries a PAC message ID, a string array of message parameters and a reason text as an
 * exception. It is built either directly from a message ID and arguments, which also captures the
 * current stack trace as text, or from service fault data through MakePACException. Both paths
 * leave ParameterArray with at least one entry.
 */
using System;
using System.Diagnostics;
using System.Security.Permissions;

namespace ApplicationInterfaceProxy
{
	/// <summary>
	/// ApplicationInterfaceException exception class
	/// </summary>
	[Serializable]
	public class ApplicationInterfaceException : System.Exception
	{
		internal ApplicationInterfaceException()
		{
		}

		internal ApplicationInterfaceException(Exception innerEx)
			: base("",innerEx)
	    {
	    }

        public ApplicationInterfaceException(PACMESSAGEENUMSLib.ePACMessageEnums MsgID, params object[] args)
        {
            this.m_MsgID = MsgID;
            // With no arguments the array still gets one empty string, so readers can index
            // element zero without a length check.
            if(args.Length > 0)
            {
                m_astrParameters = new string[args.Length];
                
                for (int i = 0; i < args.Length; i++)
                {
                    m_astrParameters[i] = args[i].ToString();
                }
            }
            else
            {
                m_astrParameters = new string[1];
                m_astrParameters[0] = "";
            }

			m_strSource = new StackTrace( true ).ToString();
        }

		public PACMESSAGEENUMSLib.ePACMessageEnums MessageID
		{
			get{ return this.m_MsgID;}
		}

		public string[] ParameterArray
		{
			get{ return this.m_astrParameters;}
		}

		public string Reason
		{
			get{ return this.m_strReason;}
		}

		/// <summary>
		/// make an PAC exception from a fault containing a message number, in which case this reformulates
		/// the exception to contain the right text on it.
		/// otherwise it just creates a string of sorts
		/// </summary>
		public static ApplicationInterfaceException MakePACException( ApplicationInterfaceMessages.PACFaultData faultData, string strReason )
		{
			ApplicationInterfaceException oEx;
			if(!string.IsNullOrEmpty( faultData.InnerExceptionMessage))
			{
				Exception innerEx =  new ApplicationException( faultData.InnerExceptionMessage );
				oEx = new ApplicationInterfaceException( innerEx );
				
			}
			else
			{
				oEx = new ApplicationInterfaceException();
			}
			// The fault's error number is cast straight to the enum, so a number with no named
			// member is kept as it is.
			oEx.m_MsgID = (PACMESSAGEENUMSLib.ePACMessageEnums) faultData.ErrorNumber;
			oEx.Source = faultData.Source ?? "";
			
			if (faultData.Parameters != null )
			{
				// Parameters arrive pipe-delimited: "a|b" becomes ["a","b"], and an empty string
				// becomes a single empty entry.
				oEx.m_astrParameters = faultData.Parameters.Split( '|' );						
			}
			else
			{
				oEx.m_astrParameters = new string[1];
				oEx.m_astrParameters[0] = "";
			}

			oEx.m_strReason = strReason;
			
			return oEx;
		}

		private PACMESSAGEENUMSLib.ePACMessageEnums m_MsgID;
		private string[] m_astrParameters;
		private string m_strSource = "";
		private string m_strReason = "";
	}
}
