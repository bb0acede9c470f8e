/*
 * Holds connection and login values as static fields shared by the whole process and read by forms
 * such as BomImportForm. Each string starts empty and dataLayer starts null until other code
 * assigns them.
 */
using System;
using Velnera.Common;

namespace SuperCenterInteFace
{
    public class staticData
    {
        public staticData()
        {
        }

        public static String sHost = "";
        public static String sUser = "";
        public static String sEntUser = "";
        public static String sPassword = "";
        public static String sDogId = "";
        public static String sVer = "";
        public static String sUrl = "";
        public static String sENPassword = "";
        public static DataLayer dataLayer = null;
        public static String sEncryptString = "";
        public static String sDogErrorCode = "";
    }
}
