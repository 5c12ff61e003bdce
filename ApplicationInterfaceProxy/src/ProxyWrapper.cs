/*
 * Routes every service call through a held IApplicationInterface channel, using four Call
 * overloads that differ only in how they handle the return value. When Proxy is null the call is
 * skipped and a default comes back instead of an error. When the call throws, ConnectionFaulted is
 * set from the channel state. A typed PAC fault is then rethrown as ApplicationInterfaceException,
 * while any other exception is rethrown unchanged.
 */
using System;
using System.ServiceModel;
using ApplicationInterfaceMessages;

namespace ApplicationInterfaceProxy
{
    internal class ProxyWrapper
    {
        public ProxyWrapper()
        {
            Proxy = null;
        }

        public IApplicationInterface Proxy { get; set; }
        public bool ConnectionFaulted { get; set; }
        
        /// <summary>
        /// Reference-type results need a parameterless constructor; with no channel a fresh new T()
        /// is returned, not null.
        /// </summary>
        public T Call<T>(Func<IApplicationInterface, T> func) where T: new()
        {
            if (Proxy != null)
            {
                try
                {
                    return func( Proxy );
                }
                catch( FaultException<PACFaultData> ex )
                {
                    // The flag is overwritten on each failure: it is true when the channel is gone
                    // or no longer Opened, and false when a fault left it Opened.
                    ConnectionFaulted = Proxy == null || ((ICommunicationObject)Proxy).State != CommunicationState.Opened;
                    throw MakePACException( ex );
                }
                catch
                {
                    ConnectionFaulted = Proxy == null || ((ICommunicationObject)Proxy).State != CommunicationState.Opened;
                    // A bare throw keeps the original exception and its stack trace.
                    throw;
                }
            }
            else
            {
                return new T();
            }
        }
        
        /// <summary>
        /// For value types the caller supplies the result to use when there is no channel.
        /// </summary>
        public T Call<T>(Func<IApplicationInterface, T> func, T defaultValue) where T : struct
        {
            T returnVal = defaultValue;
            if (Proxy != null)
            {
                try
                {
                    returnVal = func(Proxy);
                }
                catch (FaultException<PACFaultData> ex)
                {
                    ConnectionFaulted = Proxy == null || ((ICommunicationObject)Proxy).State != CommunicationState.Opened;
                    throw MakePACException(ex);
                }
                catch
                {
                    ConnectionFaulted = Proxy == null || ((ICommunicationObject)Proxy).State != CommunicationState.Opened;
                    throw;
                }
            }
            return returnVal;
        }

        /// <summary>
        /// A separate string overload exists because string has no parameterless constructor and
        /// cannot meet the new() constraint; with no channel it returns String.Empty.
        /// </summary>
        public string Call(Func<IApplicationInterface, string> func)
        {
            string returnVal = String.Empty;
            if (Proxy != null)
            {
                try
                {
                    returnVal = func(Proxy);
                }
                catch (FaultException<PACFaultData> ex)
                {
                    ConnectionFaulted = Proxy == null || ((ICommunicationObject)Proxy).State != CommunicationState.Opened;
                    throw MakePACException(ex);
                }
                catch
                {
                    ConnectionFaulted = Proxy == null || ((ICommunicationObject)Proxy).State != CommunicationState.Opened;
                    throw;
                }
            }
            return returnVal;
        }

        public void Call(Action<IApplicationInterface>func)
        {
            if (Proxy != null)
            {
                try
                {
                    func(Proxy);
                }
                catch (FaultException<PACFaultData> ex)
                {
                    ConnectionFaulted = Proxy == null || ((ICommunicationObject)Proxy).State != CommunicationState.Opened;
                    throw MakePACException( ex );
                }
                catch
                {
                    ConnectionFaulted = Proxy == null || ((ICommunicationObject)Proxy).State != CommunicationState.Opened;
                    throw;
                }
            }
        }

        internal ApplicationInterfaceException MakePACException( FaultException<PACFaultData> fault )
        {
            // The fault's detail supplies the ID and parameters, and its reason text becomes the
            // exception's Reason.
            return ApplicationInterfaceException.MakePACException( fault.Detail, fault.Reason.ToString() );
        }
    }
}
