/*
 * Sends user credentials and data as form-encoded POST requests to a web service and reads its
 * JSON replies. Each public method opens its own WebClient, posts the user name and password with
 * any fields specific to that method, decodes the reply bytes as UTF-8 and deserializes them with
 * JavaScriptSerializer. The calls share no state, so they can run in any order, and the
 * credentials are resent with every request. A network failure shows up as a WebException, which
 * each method shows in a message box before returning its failure value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Web.Script.Serialization;


namespace cyvetia
{
    class General
    {
        public General()
        {
        }

        /// <summary>
        /// Returns the numeric user id from the reply's userid entry, or -1 when the entry is
        /// absent or a WebException occurs, so a caller cannot tell these two cases apart. For a
        /// reply of {"userid":"42"} the result is 42.
        /// </summary>
        public int checklogin(string username, string password)
        {
            using (WebClient client = new System.Net.WebClient())
            {
                try {
                    client.Encoding = System.Text.Encoding.UTF8;
                    NameValueCollection nvc = new NameValueCollection();

                    nvc["UserName"] = username;
                    nvc["Password"] = password;

                    // UploadValues posts the collection as application/x-www-form-urlencoded and
                    // blocks until the whole reply has arrived.
                    byte[] response = client.UploadValues("http://service.example/Login.aspx", nvc);
                    string resultbody = System.Text.Encoding.UTF8.GetString(response);

                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    Dictionary<string, string> result = serializer.Deserialize<Dictionary<string, string>>(resultbody);
                    if (result.ContainsKey("userid"))
                    {
                        return Int32.Parse(result["userid"]);
                    }
                    else {
                        return -1;
                    }
                }
                catch (WebException e) {
                    MessageBox.Show(e.Message);
                }

                // Reached only after a WebException was caught and shown, because both branches
                // inside the try return.
                return -1;       
            }

        }

        /// <summary>
        /// Sends type along with the credentials and returns the list deserialized from the JSON
        /// array in the reply. A null result means a WebException occurred, while an empty array
        /// yields an empty list.
        /// </summary>
        public List<ContentValue> readcontent(string username, string password, string type) {
            using (WebClient client = new System.Net.WebClient())
            {
                try
                {
                    client.Encoding = System.Text.Encoding.UTF8;
                    NameValueCollection nvc = new NameValueCollection();

                    nvc["UserName"] = username;
                    nvc["Password"] = password;
                    nvc["Type"] = type;

                    byte[] response = client.UploadValues("http://service.example/ReadContents.aspx", nvc);
                    string resultbody = System.Text.Encoding.UTF8.GetString(response);

                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    List<ContentValue> result = serializer.Deserialize<List<ContentValue>>(resultbody);
                    return result;
                }
                catch (WebException e)
                {
                    MessageBox.Show(e.Message);
                }
                return null;
            }
        }
 
        /// <summary>
        /// Every record value travels as a string, so callers format the numbers themselves before
        /// passing them in.
        /// </summary>
        public bool AddRecord(string UserName,string Password,string Uid,string Cid, string Total, string Correct, string Wrong, string TimeSpend, string Change, string Speed)
        {
            using (WebClient client = new System.Net.WebClient())
            {
                try
                {
                    client.Encoding = System.Text.Encoding.UTF8;
                    NameValueCollection nvc = new NameValueCollection();

                    nvc["UserName"] = UserName;
                    nvc["Password"] = Password;
                    nvc["Uid"] = Uid;
                    nvc["Cid"] = Cid;
                    nvc["Total"] = Total;
                    nvc["Correct"] = Correct;
                    nvc["Wrong"] = Wrong;
                    nvc["TimeSpend"] = TimeSpend;
                    nvc["Change"] = Change;
                    nvc["Speed"] = Speed;

                    byte[] response = client.UploadValues("http://service.example/AddRecord.aspx", nvc);
                    string resultbody = System.Text.Encoding.UTF8.GetString(response);

                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    Dictionary<string, string> result = serializer.Deserialize<Dictionary<string, string>>(resultbody);
                    if (result.ContainsKey("status"))
                    {
                        // Boolean.Parse accepts true or false in any letter case. Any other text
                        // throws a FormatException, which the WebException handler does not catch.
                        return Boolean.Parse(result["status"]);
                    }
                    
                }
                catch (WebException e)
                {
                    MessageBox.Show(e.Message);
                }

                

            }
            // Shared fallback for both a missing status key and a caught WebException.
            return false;
        }

        /// <summary>
        /// Shape of one item in the ReadContents reply. JavaScriptSerializer fills it through the
        /// public id and contents setters, so these names must match the JSON keys.
        /// </summary>
        public class ContentValue
        {
            private int _id;
            private string _contents;

            public int id { get { return _id; } set { _id = value; } }
            public string contents { get { return _contents; } set { _contents = value; } }
        }

    }
}
