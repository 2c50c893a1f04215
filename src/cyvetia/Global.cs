/*
 * Holds static state shared by the login and exam forms. Login stores the credentials, the user
 * id, the time limit and the passage type. starttest stores the chosen passage id, and examend
 * reads these values back for its record.
 */
namespace cyvetia
{
    static class Global
    {
        /// <summary>
        /// Stays -1 until Login stores the positive id returned by checklogin.
        /// </summary>
        private static int _userid = -1;
        public static int UserId
        {
            get { return _userid; }
            set { _userid = value; }
        }

        private static string _username = "";
        public static string UserName
        {
            get { return _username; }
            set { _username = value; }
        }

        private static string _password = "";

       public static string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        private static int _passageid = -1;
        public static int PassageID
        {
            get { return _passageid; }
            set { _passageid = value; }
        }

        /// <summary>
        /// Minutes. exam adds it to the current time for the deadline and uses it in the speed
        /// figure. If Login's box does not parse, the previous value stays, 5 at first.
        /// </summary>
        private static int _defaulttime = 5;
        public static int DefaultTime
        {
            get { return _defaulttime; }
            set { _defaulttime = value; }
        }

        /// <summary>
        /// Login stores "2" when English is picked and "1" otherwise. exam scores in blocks of five
        /// only for "2".
        /// </summary>
        private static string _defaulttype = "2";
        public static string DefaultType
        {
            get { return _defaulttype; }
            set { _defaulttype = value; }
        }
    }
}
