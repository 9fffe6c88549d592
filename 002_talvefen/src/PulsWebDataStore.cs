using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.Xpo.DB;

namespace talvefen
{
    /// <summary>
    /// Object store reached over HTTP: every request of the store is serialized and posted to
    /// url + "/" + request name, and the answer is read back the same way. It never creates schema.
    /// </summary>
    class PulsWebDataStore : IDataStore
    {
        private readonly string _url;

        public PulsWebDataStore(string url)
        {
            _url = url;
        }

        public AutoCreateOption AutoCreateOption { get { return AutoCreateOption.None; } }

        public void UpdateSchema(params DBTable[] tables)
        {
            Post("UpdateSchema", tables);
        }

        public object[][] SelectData(SelectStatement select)
        {
            return (object[][])Post("SelectData", select);
        }

        public int ModifyData(ModificationStatement statement)
        {
            return (int)Post("ModifyData", statement);
        }

        private object Post(string request, object body)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream ms = new MemoryStream())
            using (WebClient client = new WebClient())
            {
                formatter.Serialize(ms, body);
                byte[] answer = client.UploadData(_url.TrimEnd('/') + "/" + request, ms.ToArray());
                return answer.Length == 0 ? null : formatter.Deserialize(new MemoryStream(answer));
            }
        }
    }
}
