/*
 * Packs a login and password into a versioned binary record encrypted with EncryptedAccountHelper
 * and unpacks it again. UserImage.GetUserImage returns null.
 */
using System;
using System.IO;

namespace Eldelin
{
    public static class UserImage
    {
        public static byte[] GetUserImage()
        {
            return null;
        }
    }

    public static class CredentialsUtils
    {
        public static byte[] PackLoginPasswordCredentials(string login, string password)
        {
            using (var memstream = new MemoryStream()) {
                // The version number comes first so UnpackLoginPasswordCredentials can reject
                // layouts it does not know.
                BinaryHelper.WriteInteger(1, memstream);
                BinaryHelper.WriteString(login, memstream);
                BinaryHelper.WriteString(password, memstream);
                return EncryptedAccountHelper.Encrypt(memstream.ToArray());
            }
        }

        /// <summary>
        /// Returns false only for null input. Data that does not decrypt makes the decrypt step
        /// throw, and an unknown version throws; fields are read in the order Pack wrote them.
        /// </summary>
        public static bool UnpackLoginPasswordCredentials(byte[] credentials, out string login, out string password)
        {
            if (credentials == null) {
                login = password = null;
                return false;
            }

            credentials = EncryptedAccountHelper.Decrypt(credentials);

            int pos = 0;
            int version = BinaryHelper.ReadInteger(credentials, ref pos);
            if (version != 1) {
                throw new Exception("unrecognized credentials version: " + version);
            }
            login = BinaryHelper.ReadString(credentials, ref pos);
            password = BinaryHelper.ReadString(credentials, ref pos);
            return true;
        }
    }
}
