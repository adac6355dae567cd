namespace Common.Cali
{
    /// <summary>
    /// Stand-in for the sign-in token of the asset service (its algorithm is not in the program):
    /// the token the user's last login stored in GetCaliTaskID.ini.
    /// </summary>
    public static class Encryption
    {
        public static string GenerateToken()
        {
            return IniFile.Read(BTS.ConfigDir() + "\\GetCaliTaskID.ini", "BTS", "Token", string.Empty, 1024);
        }
    }
}
