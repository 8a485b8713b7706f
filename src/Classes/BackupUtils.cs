/*
 * Copies the database file from ./DATABASE into a given folder, creating the folder first if
 * needed and overwriting any earlier copy.
 */
using System;

namespace DALMEVIA.Classes
{
    public static class BackupUtils
    {
        /// <summary>
        /// strPath is joined to the file name as is, so it needs a trailing separator; any
        /// exception gives false.
        /// </summary>
        public static bool executeBackup(string strPath)
        {
            try
            {
                if (System.IO.Directory.Exists(strPath))
                    System.IO.File.Copy("./DATABASE/WD_Data.sqlite", strPath + "WD_Data.sqlite", true);
                else
                {
                    System.IO.Directory.CreateDirectory(strPath);
                    System.IO.File.Copy("./DATABASE/WD_Data.sqlite", strPath + "WD_Data.sqlite", true);
                }

                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
