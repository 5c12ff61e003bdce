/*
 * Picks the IBinder that builds the client channel factory for a binding type and security mode.
 * Net.TCP supports every mode, and Message or any unlisted mode falls back to message security.
 * Every other binding type, WSDualHttpBinding included, accepts only Message or an unlisted mode
 * and throws for the rest.
 */
using System;
using System.ServiceModel;

namespace ApplicationInterfaceProxy {
  static class BinderFactory {
    public static IBinder Create(AIMBinding bindingType, SecurityMode securityMode) {
      IBinder binder = null;
      switch (bindingType) {
        case AIMBinding.NetTcpBinding:
          switch (securityMode) {
            case SecurityMode.Transport:
              binder = new TcpWithTransportSecurity();
              break;
            case SecurityMode.TransportWithMessageCredentials:
              binder = new TcpTransportWithMsgCredentialsSecurity();
              break;
            case SecurityMode.None:
              binder = new TcpWithNoSecurity();
              break;
            case SecurityMode.Message:
            default:
              binder = new TcpWithMsgSecurity();
              break;
          }
          break;
        case AIMBinding.WSDualHttpBinding:
        default:
          switch (securityMode) {
            case SecurityMode.Transport:
            case SecurityMode.TransportWithMessageCredentials:
            case SecurityMode.None:
              // Transport, TransportWithMessageCredentials and None reach here for any non-TCP
              // binding and fail before a binder is made.
              throw new ApplicationException("Only Message binding supported with WsDualHttpBinding");
            case SecurityMode.Message:
            default:
              binder = new DualHttpWithMsgSecurity();
              break;
          }
          break;
      }

      return (binder);
    }
  }
}
