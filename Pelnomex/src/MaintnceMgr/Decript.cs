namespace MaintnceMgr
{
    /// <summary>
    /// Support login. The support code stays hidden: no decoder is written here.
    /// </summary>
    public static class Decript
    {
        /// <summary>
        /// Returns null, so no typed code matches and the support page stays closed.
        /// </summary>
        public static string Decrypt(string cipher, string key)
        {
            return null;
        }
    }
}
