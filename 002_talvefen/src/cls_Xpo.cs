using System;
using System.Collections;
using System.Data;
using System.Web;

namespace talvefen
{
    class cls_Xpo
    {
		/// <summary>
		/// Starts with no stored sessions and a direct database connection, so Get_Session and
		/// Get_SessionLocal build new sessions until a session is stored through the setters.
		/// </summary>
		public cls_Xpo(){
			SetSessionStoreLocal(null);
			SetSessionStoreSQL(null);
			Service_URL_Xpo = "";
			WebSessionFlag = false;
		}

		public Boolean WebSessionFlag { get; set; }

		/// <summary>
		/// Stored sessions that the getters hand back while they are still connected; the
		/// Disconnect methods clear them.
		/// </summary>
		private DevExpress.Xpo.Session _SessionStoreLocal;
		private DevExpress.Xpo.Session _SessionStoreSQL;

		public String Connection_stringSQL { get; set; }
        public String Connection_stringLocal { get; set; }

		public String Service_URL_Xpo { get; set; }

		public void SetSessionStoreLocal(DevExpress.Xpo.Session sessionStore)
        {
            _SessionStoreLocal = sessionStore;
        }

        public void SetSessionStoreSQL(DevExpress.Xpo.Session sessionStore)
        {
            _SessionStoreSQL = sessionStore;
        }

        public void DisconnectSessionStoreLocal()
        {
            if (_SessionStoreLocal != null)
            {
                _SessionStoreLocal.Disconnect();
                // Nulling the field after Disconnect makes the next getter call build a fresh
                // session instead of returning a dead one.
                _SessionStoreLocal = null;
            }
        }

        public void DisconnectSessionStoreSQL()
        {
            if (_SessionStoreSQL != null)
            {
                _SessionStoreSQL.Disconnect();
                _SessionStoreSQL = null;
            }
        }

        public set_User User { get; set; }

        public talvefen.Organization Org { get; set; }

		public DevExpress.Xpo.XPCollection xpcoll { get; set; }


		/// <summary>
		/// Reloads the current User into the given session by its Oid, so the object belongs to
		/// that session; User must already be set.
		/// </summary>
		public set_User GetUserBySession(DevExpress.Xpo.Session sess)
        {
            return (set_User)sess.GetObjectByKey(typeof(set_User), User.Oid, true);
        }
        public talvefen.Organization GetOrgBySession(DevExpress.Xpo.Session sess)
        {
            return (talvefen.Organization)sess.GetObjectByKey(typeof(talvefen.Organization), Org.Oid, true);
        }

		public DataTable XPCollectionToDataTable<T>(DevExpress.Xpo.XPCollection<T> xpCollection) where T : DevExpress.Xpo.IXPObject 
		{
			// Wraps the typed collection in a non-generic XPCollection so both overloads share one
			// conversion.
			return XPCollectionToDataTable(new DevExpress.Xpo.XPCollection(xpCollection));
		}
		public DataTable XPCollectionToDataTable(DevExpress.Xpo.XPCollection xpCollection)
		{
			DataTable dt = new DataTable();
			int propCount = 0;

			foreach (DevExpress.Xpo.Metadata.XPMemberInfo mi in xpCollection.ObjectClassInfo.PersistentProperties)
			{
				// DataColumn cannot take a Nullable type, so int? becomes an int column, and null
				// values go in as DBNull instead.
				DataColumn dc = new DataColumn(mi.Name, Nullable.GetUnderlyingType(mi.MemberType) ?? mi.MemberType);
				dc.AllowDBNull = true;
				dt.Columns.Add(dc);
				propCount++;
			}

			foreach (object objData in xpCollection)
			{
				DataRow dr = dt.NewRow();

				// Columns were added in persistent-property order, so index j and the column name
				// both refer to the same property.
				for (int j = 0; j < propCount; j++)
				{
					System.ComponentModel.PropertyDescriptor pd = ((System.ComponentModel.ICustomTypeDescriptor)objData).GetProperties()[dt.Columns[j].ColumnName];
					// A DataRow cannot hold a CLR null, so missing values are stored as
					// DBNull.Value.
					if (pd.GetValue(objData) == null)
						dr[j] = DBNull.Value;
					else
						dr[j] = pd.GetValue(objData);
				}
				dt.Rows.Add(dr);
			}
			return dt;
		}

		public DataTable XPViewToDataTable(DevExpress.Xpo.XPView xpView)
		{
			DataTable dt = new DataTable();
			int propCount = 0;

			foreach (DevExpress.Xpo.ViewProperty viewProperty in xpView.Properties)
			{
				// Column types come from the view's own properties, so an empty view gives an
				// empty table.
				System.ComponentModel.PropertyDescriptor pd = ((System.ComponentModel.ITypedList)xpView).GetItemProperties(null)[viewProperty.Name];
				DataColumn dc = new DataColumn(viewProperty.Name, pd.PropertyType);
				dc.AllowDBNull = true;
				dt.Columns.Add(dc);
				propCount++;
			}

			foreach (DevExpress.Xpo.ViewRecord objData in xpView)
			{
				DataRow dr = dt.NewRow();

				for (int j = 0; j < propCount; j++)
				{
					System.ComponentModel.PropertyDescriptor pd = ((System.ComponentModel.ICustomTypeDescriptor)objData).GetProperties()[dt.Columns[j].ColumnName];
					if (pd.GetValue(objData) == null)
						dr[j] = DBNull.Value;
					else
						dr[j] = pd.GetValue(objData);
				}
				dt.Rows.Add(dr);
			}
			return dt;
		}

      

        public DevExpress.Xpo.Session Get_SessionLocal(String conn_string = ""){
            // A newly built session is returned but not stored, so without a stored session each
            // call opens another connection; an empty argument falls back to
            // Connection_stringLocal.
            if (_SessionStoreLocal != null && _SessionStoreLocal.IsConnected) return _SessionStoreLocal;
            DevExpress.Xpo.IDataLayer dl = new DevExpress.Xpo.SimpleDataLayer(DevExpress.Xpo.XpoDefault.GetConnectionProvider(conn_string == string.Empty?Connection_stringLocal:conn_string, DevExpress.Xpo.DB.AutoCreateOption.None));
            DevExpress.Xpo.Session sess = new DevExpress.Xpo.Session(dl);
            return sess;
        }

        public DevExpress.Xpo.Session Get_Session(String url_or_connectionstring = "",bool fl_new_sess = false){
            if (_SessionStoreSQL != null && _SessionStoreSQL.IsConnected && fl_new_sess == false) { return _SessionStoreSQL; } /* Если SessionStore уже създан и подключен, то возвращаем его, иначе создаем и подключаем */
                    DevExpress.Xpo.Metadata.XPDictionary dict = DevExpress.ExpressApp.Xpo.XpoTypesInfoHelper.GetXpoTypeInfoSource().XPDictionary;
            // The same argument is a connection string here, or a service URL when WebSessionFlag
            // is set; in that case no database provider is created.
            DevExpress.Xpo.DB.IDataStore provider = WebSessionFlag ? null : DevExpress.Xpo.XpoDefault.GetConnectionProvider(url_or_connectionstring == string.Empty ? Connection_stringSQL : url_or_connectionstring, DevExpress.Xpo.DB.AutoCreateOption.None);
            if (WebSessionFlag) { /* Если нужно то выбираем web провайдер */
                provider = new PulsWebDataStore(url_or_connectionstring == string.Empty ? Service_URL_Xpo : url_or_connectionstring);
            }
			DevExpress.Xpo.SimpleDataLayer dl = new DevExpress.Xpo.SimpleDataLayer(dict, provider);
            // LockingOption.None turns off optimistic locking checks, and
            // TrackPropertiesModifications makes the session record which properties were changed.
            DevExpress.Xpo.Session sess = new DevExpress.Xpo.Session(dl) { LockingOption = DevExpress.Xpo.LockingOption.None,TrackPropertiesModifications = true};
			return sess;
        }

		public DevExpress.Xpo.Session Get_SessionSync(String url)
		{
			// Always talks to the web data store at the given URL and never touches the stored
			// sessions.
			DevExpress.Xpo.IDataLayer dl = new DevExpress.Xpo.SimpleDataLayer(new PulsWebDataStore(url));
			DevExpress.Xpo.Session sess = new DevExpress.Xpo.Session(dl);
			return sess;
		}


		public string[] GetObjectProperties(DevExpress.Xpo.Metadata.XPClassInfo classInfo)
		{
			// A null class yields an empty array rather than an exception.
			if (classInfo != null)
				return GetObjectProperties(classInfo, new ArrayList());
			else
				return new string[] { };
		}

		public string[] GetObjectProperties(DevExpress.Xpo.Metadata.XPClassInfo xpoInfo, ArrayList processed)
		{
			// Each class is expanded once per traversal, which stops endless recursion on cyclic
			// references; a class reached a second time adds no nested names.
			if (processed.Contains(xpoInfo))
				return new string[] { };

			processed.Add(xpoInfo);
			ArrayList props = new ArrayList();
			DevExpress.Xpo.Metadata.XPMemberCollection members = xpoInfo.PersistentProperties;
			foreach (DevExpress.Xpo.Metadata.XPMemberInfo xpomi in members)
				if ((!(xpomi is DevExpress.Xpo.Metadata.Helpers.ServiceField)) && (xpomi.IsPersistent))
				{
					// For example, an Order with a Customer reference whose class has Name gives
					// "Customer" and "Customer.Name"; service fields are skipped.
					props.Add(xpomi.Name);
					if (xpomi.ReferenceType != null)
					{
						string[] embeddedProps = GetObjectProperties(xpomi.ReferenceType, processed);
						foreach (string embProp in embeddedProps)
							props.Add(
								string.Format("{0}.{1}", xpomi.Name, embProp));
					}
				}
			foreach (DevExpress.Xpo.Metadata.XPMemberInfo xpmd in xpoInfo.CollectionProperties)
			{
				// A collection contributes only prefixed element properties such as "Lines.Qty",
				// never its own name.
				string[] embeddedProps = GetObjectProperties(xpmd.CollectionElementType, processed);
				foreach (string embProp in embeddedProps)
					props.Add(
						string.Format("{0}.{1}", xpmd.Name, embProp));
			}
			return props.ToArray(typeof(string)) as string[];
		}
	}
}
