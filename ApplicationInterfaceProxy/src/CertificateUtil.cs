/*
 * Looks up one certificate in an X509 store, either by subject name or by subject key identifier,
 * and returns it as a new X509Certificate2. Both lookups open the store read-only and throw
 * ApplicationException when nothing suitable is found. Whatever the outcome, both reset every
 * certificate in the store's collection and close the store in finally.
 */
using System;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Security;

namespace ApplicationInterfaceProxy {
  public class CertificateUtil {
    public static X509Certificate2 GetCertificate(StoreName name, StoreLocation location, String subjectName) {
      X509Store store = new X509Store(name, location);
      X509Certificate2Collection found=null;

      store.Open(OpenFlags.ReadOnly);
      try {
        X509Certificate2 certificate = null;

        found = store.Certificates;
        for (int i = 0; i < found.Count; i++) {
          X509Certificate2 temp = found[i];
          // Compares the whole distinguished name case-insensitively, so "cn=Host, O=Org" matches
          // "CN=HOST, O=ORG" but "CN=Host" alone does not; a second match throws rather than
          // picking one.
          if (temp.SubjectName.Name.ToLower() == subjectName.ToLower()) {
            if (certificate != null) {
              throw new ApplicationException(string.Format("There is more than one certificate found for subject Name {0}", subjectName));
            }

            certificate = new X509Certificate2(temp);
          }
        }

        if (certificate == null) {
          throw new ApplicationException(string.Format("No certificate was found for subject Name {0}", subjectName));
        }

        return certificate;
      } finally {
        if (found != null) {
          for (int i = 0; i < found.Count; i++) {
            X509Certificate2 temp = found[i];
            temp.Reset();
          }
        }

        store.Close();
      }
    }

    /// <summary>
    /// Get's an x509Certificate2 cert by its subject key identifier.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="location"></param>
    /// <param name="thumbPrint"></param>
    /// <returns></returns>
    public static X509Certificate2 GetCertificateByKeyValue(StoreName name, StoreLocation location, byte[] thumbPrint) {
      X509Store store = new X509Store(name, location);
      X509Certificate2Collection found = null;

      store.Open(OpenFlags.ReadOnly);
      try {
        X509Certificate2 certificate = null;

        found = store.Certificates;

        string thumbPrintString = "";
        for (int i = 0; i < thumbPrint.Length; i++) {
          // Builds the uppercase hex form, two digits per byte: bytes 0x0A, 0xFF give "0AFF".
          thumbPrintString += thumbPrint[i].ToString("X2");
        }

        // Passing true keeps only certificates that pass validation, so an expired or untrusted
        // match ends in the no-certificate exception; with several matches the loop keeps the
        // last.
        X509Certificate2Collection foundCerts = found.Find(X509FindType.FindBySubjectKeyIdentifier, thumbPrintString, true);
        for (int i = 0; i < foundCerts.Count; i++) {
          X509Certificate2 cert = foundCerts[i];

          certificate = new X509Certificate2(cert);
        }

        if (certificate == null) {
          throw new ApplicationException("No certificate was found");
        }

        return certificate;
      } finally {
        if (found != null) {
          for (int i = 0; i < found.Count; i++) {
            X509Certificate2 temp = found[i];
            temp.Reset();
          }
        }

        store.Close();
      }
    }
  }
}
