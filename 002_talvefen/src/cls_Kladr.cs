/*
 * Copies Visual FoxPro DBF tables, read through the vfpoledb OLE DB provider into DataTables, into
 * DevExpress XPO persistent objects from sessions returned by SOLRILIAGlobal.oXpo.Get_Session().
 * OleDbConn and GetDataTable form the shared read path. GetStreetsTable, GetRegionTable and
 * SetResidents are small imports, while ConvertBase moves a whole folder of tables. For several
 * types ConvertBase first creates bare objects that hold only a new guid and the source row id in
 * old. Later passes fill those objects and link records by finding them through old, so its stages
 * must keep their order. Failures surface through ErrorMessage or message boxes.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using Attribute = talvefen.Attribute;

namespace talvefen
{
    /// <summary>
    /// The only state is ErrorMessage. Each public import opens its own OLE DB connection and XPO
    /// session, except FillBookAdres, which works in the session it is given. Several methods show
    /// file dialogs, folder dialogs and message boxes, so they must run on a thread that can show
    /// Windows Forms UI.
    /// </summary>
    public class cls_Kladr
    {
        /// <summary>
        /// The catch blocks in GetDbfCodepage, SetDbfCodepage, GetStreetsTable and GetRegionTable
        /// store exception text here. Nothing shown resets it, so after a successful call it can
        /// still hold an older message. A caller has to clear it before a call to tell a new
        /// failure from an old one.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Maps a Windows or DOS code page number to the one-byte code that SetDbfCodepage writes
        /// into the DBF header. Worked cases: 1251 gives 135, and 866 gives 38. An unlisted value
        /// such as 65001 reaches the default and also gives 38, so the result alone cannot tell 866
        /// from an unknown page. The 437 case returns 1 directly instead of going through code,
        /// with the same effect.
        /// </summary>
        private byte GetByteCodePage(int CodePage)
        {
            //https://ru.wikipedia.org/wiki/Кодовая_страница
            byte code = 0;
            switch (CodePage)
            {
                case (437):
                    {
                        return 1;
                    }

                case (850):
                    {
                        code = 2;
                        break;
                    }

                case (1252):
                    {
                        code = 3;
                        break;
                    }

                case (10000):
                    {
                        code = 4;
                        break;
                    }

                case (865):
                    {
                        code = 8;
                        break;
                    }

                case (932):
                    {
                        code = 19;
                        break;
                    }

                case (863):
                    {
                        code = 28;
                        break;
                    }

                case (852):
                    {
                        code = 31;
                        break;
                    }

                case (860):
                    {
                        code = 36;
                        break;
                    }

                case (936):
                    {
                        code = 77;
                        break;
                    }

                case (949):
                    {
                        code = 78;
                        break;
                    }

                case (950):
                    {
                        code = 79;
                        break;
                    }

                case (874):
                    {
                        code = 80;
                        break;
                    }

                case (861):
                    {
                        code = 103;
                        break;
                    }

                case (895):
                    {
                        code = 104;
                        break;
                    }

                case (620):
                    {
                        code = 105;
                        break;
                    }

                case (737):
                    {
                        code = 106;
                        break;
                    }

                case (857):
                    {
                        code = 107;
                        break;
                    }

                case (1255):
                    {
                        code = 125;
                        break;
                    }

                case (1256):
                    {
                        code = 126;
                        break;
                    }

                case (10007):
                    {
                        code = 150;
                        break;
                    }

                case (10029):
                    {
                        code = 151;
                        break;
                    }

                case (10006):
                    {
                        code = 152;
                        break;
                    }

                case (1250):
                    {
                        code = 200;
                        break;
                    }

                case (1254):
                    {
                        code = 202;
                        break;
                    }

                case (1253):
                    {
                        code = 203;
                        break;
                    }

                case (1257):
                    {
                        code = 204;
                        break;
                    }

                case (866):
                    {
                        code = 38;
                        break;
                    }

                case (1251):
                    {
                        code = 135;
                        break;
                    }

                // GetRegionTable depends on this branch. It passes 38, which is not a case label,
                // and the default turns it back into 38.
                default:
                    {
                        code = 38;
                        break;
                    }
            }
            return code;
        }

        /// <summary>
        /// Reads the single byte at offset 29 of a DBF file, the byte SetDbfCodepage writes. The
        /// file is opened read-only and shared for reading. File.Open sits outside the try, so a
        /// missing or locked file throws to the caller instead of setting ErrorMessage.
        /// </summary>
        private byte GetDbfCodepage(string fileName)
        {
            byte CodePage = 0;
            using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                try
                {
                    fs.Seek(29, SeekOrigin.Begin); // 30-я позиция
                    // ReadByte returns -1 when the file ends before offset 29, and
                    // Convert.ToByte(-1) then throws OverflowException. The catch turns that into
                    // ErrorMessage and the method returns 0. A header byte that really is 0 and a
                    // failed read therefore look the same to the caller.
                    CodePage = Convert.ToByte(fs.ReadByte());
                }
                catch (Exception ex)
                {
                    ErrorMessage = String.Format("Ошибка изменения кодовой страницы: {0}", ex.Message);
                }
            }
            return CodePage;
        }

        /// <summary>
        /// Overwrites only the code page byte at offset 29, after translating the code page number
        /// through GetByteCodePage. The rest of the header and the records are left as they are. As
        /// in GetDbfCodepage, a failure to open throws, while a failure to seek or write only sets
        /// ErrorMessage.
        /// </summary>
        private void SetDbfCodepage(string fileName, int codepage)
        {
            byte nByteCP = GetByteCodePage(codepage);
            // ReadWrite sharing lets the write go ahead while other handles hold the file open.
            // The byte is flushed to the file when the using block disposes the stream.
            using (FileStream fs = File.Open(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                try
                {
                    fs.Seek(29, SeekOrigin.Begin); // 30-я позиция
                    fs.WriteByte(nByteCP);
                }
                catch (Exception ex)
                {
                    ErrorMessage = String.Format("Ошибка изменения кодовой страницы: {0}", ex.Message);
                }
            }
        }

        /// <summary>
        /// Returns a connection that is not yet opened, with a folder path as its data source. With
        /// the vfpoledb provider, the DBF files in that folder are queried as tables, by bare name
        /// as ConvertBase does or by full path as GetStreetsTable does. The caller opens, closes
        /// and disposes it.
        /// </summary>
        public OleDbConnection OleDbConn(string DataPath)
        {
            OleDbConnectionStringBuilder Connbuilder = new OleDbConnectionStringBuilder();
            Connbuilder.DataSource = DataPath;
            Connbuilder.Provider = "vfpoledb.1";
            OleDbConnection Conn = new OleDbConnection(Connbuilder.ConnectionString);
            return Conn;
        }

        /// <summary>
        /// Runs one SELECT and returns the whole result in a new DataTable. The command and adapter
        /// are not disposed here. When a query returns duplicate column names, Fill gives the later
        /// ones a numeric suffix. That is why ConvertBase reads joined codes as code, code1 to
        /// code4 and the sl_mil id of a join as id1.
        /// </summary>
        public DataTable GetDataTable(OleDbConnection OleDbConn, string SQLCommandText)
        {
            OleDbCommand OleDbCommand_ = new OleDbCommand();
            OleDbCommand_.CommandText = SQLCommandText;
            OleDbCommand_.Connection = OleDbConn;
            OleDbDataAdapter OleDbDataAdapter_ = new OleDbDataAdapter();
            OleDbDataAdapter_.SelectCommand = OleDbCommand_;
            DataTable dtbl = new DataTable();
            // Fill opens a closed connection and closes it again afterwards. Every caller shown
            // opens the connection first, so it stays open across calls.
            OleDbDataAdapter_.Fill(dtbl);

            return dtbl;
        }

        //конвертация
        public void GetStreetsTable()
        {
            // Imports an address table picked by the user, together with SOCRBASE.DBF from the
            // same folder, into TypeSpr and Adres objects, then rebuilds longname for all Adres.
            // The dialog result is not checked; only FileName is tested. Cancelling leaves
            // FileName empty, and the method then does nothing.
            OpenFileDialog fld = new OpenFileDialog();
            fld.ShowDialog();

            OleDbConnection Conn = new OleDbConnection();
            if (fld.FileName != "")
            {
                // The OLE DB data source is the folder of the chosen file, so SOCRBASE.DBF has to
                // sit beside it. The chosen file itself is then queried by its full path as the
                // table name.
                Conn = OleDbConn(Path.GetFullPath(Path.GetDirectoryName(fld.FileName)));
                Conn.Open();

                DataTable dtbl = new DataTable();
                DataTable dtblType = new DataTable();
                try
                {
                    // Only rows with actstatus = 1 are read, sorted by formalname. The second
                    // query takes distinct (Scname, Socrname) pairs, so one Scname with two
                    // different Socrname values appears twice.
                    dtbl = GetDataTable(Conn, String.Format("SELECT * FROM {0} WHERE actstatus = 1 ORDER BY formalname", fld.FileName));
                    dtblType = GetDataTable(Conn, string.Format("SELECT distinct Scname, Socrname FROM {0} ", Path.GetDirectoryName(fld.FileName) + @"\SOCRBASE.DBF"));
                }
                catch (Exception ex)
                {
                    // The error is recorded and rethrown, so unlike the later try block this
                    // failure reaches the caller. The finally block still closes the connection
                    // first, and no XPO work takes place.
                    ErrorMessage = ex.Message;
                    throw;
                }
                finally
                {
                    // Both tables are fully in memory at this point, so the connection is closed
                    // before any XPO work and is not used again.
                    Conn.Close();
                }

                try
                {
                    using (Session currSession = SOLRILIAGlobal.oXpo.Get_Session())
                    {
                        XPCollection<Adres> col = new XPCollection<Adres>(currSession);
                        XPCollection<TypeSpr> colType = new XPCollection<TypeSpr>(currSession);
                        // Count tells whether any Adres is stored yet. An empty table takes the
                        // bulk first-import path. Once any Adres exists, the else branch updates
                        // rows matched by aoguid instead of adding a second copy.
                        if (col.Count == 0)
                        {
                            // Creates an Adres-typed TypeSpr for each trimmed Scname that has none
                            // yet, with Socrname as fname. These objects must exist before the
                            // Adres loop below, which resolves adrest by shortname against them.
                            for (int i = 0; i < dtblType.Rows.Count; i++) if (currSession.FindObject<TypeSpr>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("type", "Adres"), new BinaryOperator("sname", ((string)dtblType.Rows[i]["Scname"]).Trim()))) == null) currSession.Save(new TypeSpr(currSession) { guid = Guid.NewGuid().ToString(), sname = ((string)dtblType.Rows[i]["Scname"]).Trim(), type = "Adres", fname = ((string)dtblType.Rows[i]["Socrname"]).Trim() });
                            currSession.Save(colType);
                            colType.Dispose();
                            // Each row becomes a new Adres with trimmed text fields and aolevel
                            // converted to int. aoguid and parentguid are copied as strings, so
                            // the hierarchy is kept as guid values rather than object references.
                            // A shortname with no matching TypeSpr leaves adrest null.
                            for (int i = 0; i < dtbl.Rows.Count; i++)
                            {
                                col.Add(new Adres(currSession)
                                {
                                    sname = ((string)dtbl.Rows[i]["formalname"]).Trim(),
                                    adrest = currSession.FindObject<TypeSpr>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("sname", ((string)dtbl.Rows[i]["shortname"]).Trim()), new BinaryOperator("type", "Adres"))),
                                    code = ((string)dtbl.Rows[i]["code"]).Trim(),
                                    fname = ((string)dtbl.Rows[i]["offname"]).Trim(),
                                    okato = ((string)dtbl.Rows[i]["okato"]).Trim(),
                                    oktmo = ((string)dtbl.Rows[i]["oktmo"]).Trim(),
                                    level = Convert.ToInt32(dtbl.Rows[i]["aolevel"]),
                                    index = ((string)dtbl.Rows[i]["postalcode"]).Trim(),
                                    guid = ((string)dtbl.Rows[i]["aoguid"]).Trim(),
                                    parent_guid = ((string)dtbl.Rows[i]["parentguid"]).Trim()
                                });
                            }
                            // All new Adres objects are saved in one call, then the session is
                            // disconnected and a full collection is requested to release the large
                            // row and object sets.
                            currSession.Save(col);
                            currSession.Disconnect();
                            GC.Collect();
                        }
                        else
                        {
                            TypeSpr objType = new TypeSpr();
                            Adres objAdres = new Adres();
                            for (int i = 0; i < dtbl.Rows.Count; i++)
                            {
                                // This lookup and the insert use type "Adres", as the first-import
                                // branch does.
                                objType = currSession.FindObject<TypeSpr>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("sname", ((string)dtbl.Rows[i]["shortname"]).Trim()), new BinaryOperator("type", "Adres")));
                                // A shortname that has no Adres-typed TypeSpr gets a minimal one
                                // with sname, type and guid but no fname. It is saved before the
                                // Adres that refers to it.
                                if (objType == null)
                                {
                                    objType = new TypeSpr(currSession) { sname = ((string)dtbl.Rows[i]["shortname"]).Trim(), type = "Adres", guid = Guid.NewGuid().ToString() };
                                    currSession.Save(objType);
                                }

                                // Rows are matched on the trimmed aoguid. Worked case: rerunning
                                // the import on the same file finds each Adres by guid and
                                // overwrites its fields instead of adding a new one. A row with an
                                // aoguid not yet stored creates one new Adres.
                                objAdres = currSession.FindObject<Adres>(new BinaryOperator("guid", ((string)dtbl.Rows[i]["aoguid"]).Trim()));
                                if (objAdres == null) objAdres = new Adres(currSession) { guid = ((string)dtbl.Rows[i]["aoguid"]).Trim() };

                                objAdres.sname = ((string)dtbl.Rows[i]["formalname"]).Trim();
                                objAdres.adrest = objType;
                                objAdres.code = ((string)dtbl.Rows[i]["code"]).Trim();
                                objAdres.fname = ((string)dtbl.Rows[i]["offname"]).Trim();
                                objAdres.okato = ((string)dtbl.Rows[i]["okato"]).Trim();
                                objAdres.oktmo = ((string)dtbl.Rows[i]["oktmo"]).Trim();
                                objAdres.level = Convert.ToInt32(dtbl.Rows[i]["aolevel"]);
                                objAdres.index = ((string)dtbl.Rows[i]["postalcode"]).Trim();
                                objAdres.guid = ((string)dtbl.Rows[i]["aoguid"]).Trim();
                                objAdres.parent_guid = ((string)dtbl.Rows[i]["parentguid"]).Trim();
                                currSession.Save(objAdres);
                            }
                        }
                    }

                    // A second session rebuilds longname for every stored Adres after the import
                    // above has been saved. The XPView loads only Oid, and each Adres is then
                    // fetched by key one at a time, so the full set is never held at once.
                    using (Session currSession = SOLRILIAGlobal.oXpo.Get_Session())
                    {
                        Adres adr = new Adres();
                        string str = "";
                        int ln = 0;
                        XPView listAdress = new XPView(currSession, typeof(Adres), "Oid", null);
                        for (int i = 0; i < listAdress.Count; i++)
                        {
                            // The cast requires Adres keys to be Int32; any other key type makes
                            // the unboxing cast throw InvalidCastException.
                            ln = (int)listAdress[i][0];
                            adr = (Adres)currSession.GetObjectByKey(typeof(Adres), ln);
                            str = adr.ToStringSess(currSession);
                            adr.longname = str;
                            currSession.Save(adr);
                        }
                    }

                    // Reached only when both sessions finish. Errors in this try block are stored
                    // in ErrorMessage and shown, but not rethrown, unlike the read errors above.
                    XtraMessageBox.Show("OK");
                    dtbl.Clear();
                    GC.Collect();
                }
                catch (Exception ex)
                {
                    ErrorMessage = ex.Message;
                    XtraMessageBox.Show(ErrorMessage);
                }
            }
        }

        /// <summary>
        /// Migrates a whole folder of source tables into XPO objects within one session, reporting
        /// stages through pbc and row counters through txb. Lookups by old need their target
        /// objects to exist already. Shells for TypeSpr, Adres, Document, DType, Farmbase, House,
        /// People and Section come first. Records that point at them come next, and the shells are
        /// filled in their own later passes, so reordering stages breaks links.
        /// </summary>
        public void ConvertBase(ProgressBarControl pbc, TextBox txb)
        {
            // The bar runs from 0 to 44 in steps of 1. PerformStep advances it and Update repaints
            // it after most stages, because the work runs on the UI thread and the form would not
            // repaint by itself.
            pbc.Properties.Step = 1;
            pbc.Properties.Minimum = 0;
            pbc.Properties.Maximum = 44;

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowDialog();

            OleDbConnection Conn = new OleDbConnection();
            // A cancelled dialog leaves SelectedPath empty, and nothing is converted. The chosen
            // folder is passed on to SetResidents at the end, which opens it a second time.
            if (fbd.SelectedPath != "")
            {
                Conn = OleDbConn(Path.GetFullPath(fbd.SelectedPath));
                Conn.Open();

                // The connection and the session are both disposed when the stages end or an
                // exception escapes. No catch exists in this method, so a failure in any stage
                // stops all remaining stages.
                using (Conn)
                using (Session currSession = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    // dtsl is reused by every stage and replaced by each GetDataTable call. Values
                    // are read with direct unboxing casts such as (int), (string), (double) and
                    // (bool). Such a cast throws when the column holds DBNull or another type, so
                    // DBNull is handled only where the code tests for it.
                    DataTable dtsl = new DataTable();
                    string str = "";
                    int p = 0;

                    People obj = new People();

                    // First sl_tip pass. It creates only TypeSpr shells holding old, which is the
                    // source id, and a fresh guid. Type, codes and names are filled in by the
                    // second sl_tip pass near the end. From here on lookups by old find these
                    // shells, but lookups by sname do not.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "sl_tip"));
                    XPCollection<TypeSpr> col_TypeSpr = new XPCollection<TypeSpr>(currSession);
                    // A row is skipped when kod, name, dop and dop2 are all blank after trimming.
                    // Such ids get no TypeSpr, so every later FindObject by that old returns null
                    // and leaves the reference empty.
                    for (int i = 0; i < dtsl.Rows.Count; i++) if (!(((string)dtsl.Rows[i]["kod"]).Trim() == "" && ((string)dtsl.Rows[i]["name"]).Trim() == "" && ((string)dtsl.Rows[i]["dop"]).Trim() == "" && ((string)dtsl.Rows[i]["dop2"]).Trim() == "")) col_TypeSpr.Add(new TypeSpr(currSession) { old = (int)dtsl.Rows[i]["id"], guid = Guid.NewGuid().ToString() });
                    currSession.Save(col_TypeSpr);
                    dtsl.Clear();
                    col_TypeSpr.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Adres shells from sl_geograf. A code longer than 10 characters that matches
                    // a stored Adres, such as one from GetStreetsTable, reuses that Adres and only
                    // stamps old on it. Any other code creates a new Adres with old, code and
                    // guid. Worked case: an 11-character code with a match is reused, while a
                    // 10-character code yields a new object even when a match exists.
                    dtsl = GetDataTable(Conn, String.Format("SELECT id, code FROM {0}", "sl_geograf"));
                    Adres adrAdres = new Adres();
                    XPCollection<Adres> colAdres = new XPCollection<Adres>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        // DoEvents lets the form repaint and handle input during the long loop,
                        // since everything here runs on the UI thread. Other UI events can also
                        // run in the middle of the conversion.
                        Application.DoEvents();
                        str = ((string)dtsl.Rows[i]["code"]).Trim();

                        adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", str));
                        if (str.Length > 10 && adrAdres != null) adrAdres.old = (int)dtsl.Rows[i]["id"];
                        else adrAdres = new Adres(currSession) { old = (int)dtsl.Rows[i]["id"], code = ((string)dtsl.Rows[i]["code"]).Trim(), guid = Guid.NewGuid().ToString() };
                        currSession.Save(adrAdres);
                    }
                    dtsl.Clear();

                    pbc.PerformStep();
                    pbc.Update();

                    p = 0;
                    XPCollection<Document> colDocs = new XPCollection<Document>(currSession);
                    // Document shells for each sl_mildocumhistory id. The Document stage further
                    // down fills them or deletes those whose source fields are all empty.
                    dtsl = GetDataTable(Conn, String.Format("SELECT id FROM {0}", "sl_mildocumhistory"));
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        colDocs.Add(new Document(currSession) { old = (int)dtsl.Rows[i]["id"], guid = Guid.NewGuid().ToString() });
                    }
                    currSession.Save(colDocs);
                    dtsl.Clear();
                    colDocs.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // DType, and after it Farmbase, House, People and Section, get bare shells the
                    // same way: one object per source id holding only old and a guid. Their fields
                    // and cross-links are set in later passes.
                    dtsl = GetDataTable(Conn, String.Format("SELECT id FROM {0}", "sl_tipdocum"));
                    XPCollection<DType> colDTypes = new XPCollection<DType>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++) colDTypes.Add(new DType(currSession) { old = (int)dtsl.Rows[i]["id"], guid = Guid.NewGuid().ToString() });
                    currSession.Save(colDTypes);
                    dtsl.Clear();
                    colDTypes.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    dtsl = GetDataTable(Conn, String.Format("SELECT id FROM {0}", "bk_farm"));
                    XPCollection<Farmbase> colFarmbase = new XPCollection<Farmbase>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++) colFarmbase.Add(new Farmbase(currSession) { old = (int)dtsl.Rows[i]["id"], guid = Guid.NewGuid().ToString() });
                    currSession.Save(colFarmbase);
                    dtsl.Clear();
                    colFarmbase.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    dtsl = GetDataTable(Conn, String.Format("SELECT id FROM {0}", "bk_farmjilfond"));
                    XPCollection<House> colHouse = new XPCollection<House>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++) colHouse.Add(new House(currSession) { old = (int)dtsl.Rows[i]["id"], guid = Guid.NewGuid().ToString() });
                    currSession.Save(colHouse);
                    dtsl.Clear();
                    colHouse.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    dtsl = GetDataTable(Conn, String.Format("SELECT id FROM {0}", "sl_mil"));
                    XPCollection<People> colMillBase = new XPCollection<People>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++) colMillBase.Add(new People(currSession) { old = (int)dtsl.Rows[i]["id"], guid = Guid.NewGuid().ToString() });
                    currSession.Save(colMillBase);
                    dtsl.Clear();
                    colMillBase.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    dtsl = GetDataTable(Conn, String.Format("SELECT id FROM {0}", "bk_farmzm"));
                    XPCollection<Section> colSection = new XPCollection<Section>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++) colSection.Add(new Section(currSession) { old = (int)dtsl.Rows[i]["id"], guid = Guid.NewGuid().ToString() });
                    currSession.Save(colSection);
                    dtsl.Clear();
                    colSection.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Books are created complete in one pass. bookt resolves through the TypeSpr
                    // shells made above, so it works even though those shells have no names yet.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "bk_book"));
                    XPCollection<Book> colBook = new XPCollection<Book>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        colBook.Add(new Book(currSession)
                        {
                            guid = Guid.NewGuid().ToString(),
                            old = (int)dtsl.Rows[i]["id"],
                            name = ((string)dtsl.Rows[i]["name"]).Trim(),
                            comment = ((string)dtsl.Rows[i]["coment"]).Trim(),
                            bookt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tip"])),
                            num = ((string)dtsl.Rows[i]["num"]).Trim()
                        });
                        // One date rule holds throughout this method. A date column is copied only
                        // when it is not DBNull and differs from the sentinel date in the
                        // comparison; both cases leave the property at its default. The object is
                        // reached as colBook[i], by the row number.
                        if (dtsl.Rows[i]["datest"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datest"]) != new DateTime(1899, 12, 30)) colBook[i].date1 = Convert.ToDateTime(dtsl.Rows[i]["datest"]);
                        if (dtsl.Rows[i]["datefn"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datefn"]) != new DateTime(1899, 12, 30)) colBook[i].date2 = Convert.ToDateTime(dtsl.Rows[i]["datefn"]);
                    }
                    currSession.Save(colBook);
                    dtsl.Clear();
                    colBook.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Builds TypeSpr entries of type Given from the issuer texts in three places:
                    // docprim of sl_mildocumhistory, and docvedan of bk_farmzmprav and of
                    // bk_farmjilfondpravo. Blank texts are skipped. A text is also skipped when
                    // any TypeSpr already has that sname, whatever its type. Later Document,
                    // HRight and SRight records find their issuer by the same sname.
                    TypeSpr objTSpr = new TypeSpr();
                    dtsl = GetDataTable(Conn, String.Format("SELECT docprim FROM {0}", "sl_mildocumhistory"));
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        // Worked case: a docprim of X creates TypeSpr(sname X, fname X, type
                        // Given), and a later docvedan of X in another table finds it and adds
                        // nothing. The sl_tip shells cannot match here because their sname is
                        // still unset.
                        if ((currSession.FindObject<TypeSpr>(new BinaryOperator("sname", ((string)dtsl.Rows[i]["docprim"]).Trim()))) == null && ((string)dtsl.Rows[i]["docprim"]).Trim() != "")
                        {
                            objTSpr = new TypeSpr(currSession) { sname = ((string)dtsl.Rows[i]["docprim"]).Trim(), fname = ((string)dtsl.Rows[i]["docprim"]).Trim(), type = "Given", guid = Guid.NewGuid().ToString() };
                            currSession.Save(objTSpr);
                        }
                    }
                    dtsl.Clear();

                    dtsl = GetDataTable(Conn, String.Format("SELECT docvedan FROM {0}", "bk_farmzmprav"));
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        if ((currSession.FindObject<TypeSpr>(new BinaryOperator("sname", ((string)dtsl.Rows[i]["docvedan"]).Trim()))) == null && ((string)dtsl.Rows[i]["docvedan"]).Trim() != "")
                        {
                            objTSpr = new TypeSpr(currSession) { sname = ((string)dtsl.Rows[i]["docvedan"]).Trim(), fname = ((string)dtsl.Rows[i]["docvedan"]).Trim(), type = "Given", guid = Guid.NewGuid().ToString() };
                            currSession.Save(objTSpr);
                        }
                    }
                    dtsl.Clear();

                    dtsl = GetDataTable(Conn, String.Format("SELECT docvedan FROM {0}", "bk_farmjilfondpravo"));
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        if ((currSession.FindObject<TypeSpr>(new BinaryOperator("sname", ((string)dtsl.Rows[i]["docvedan"]).Trim()))) == null && ((string)dtsl.Rows[i]["docvedan"]).Trim() != "")
                        {
                            objTSpr = new TypeSpr(currSession) { sname = ((string)dtsl.Rows[i]["docvedan"]).Trim(), fname = ((string)dtsl.Rows[i]["docvedan"]).Trim(), type = "Given", guid = Guid.NewGuid().ToString() };
                            currSession.Save(objTSpr);
                        }
                    }
                    dtsl.Clear();

                    pbc.PerformStep();
                    pbc.Update();

                    GC.Collect();

                    // The Cattle collection is created here, but it is filled only in the cattle
                    // stage further down.
                    XPCollection<Cattle> colCattle = new XPCollection<Cattle>(currSession);

                    // Fills the Adres objects behind sl_geograf rows. Each is found by old first,
                    // then by code, so this pass depends on the shell pass having created or
                    // stamped an Adres for each sl_geograf id. The address type comes from id_tip
                    // through the TypeSpr shells.
                    dtsl = GetDataTable(Conn, string.Format("SELECT * FROM {0}", "sl_geograf"));
                    adrAdres = new Adres();
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        Application.DoEvents();
                        txb.Text = i + " out of " + dtsl.Rows.Count + "in Adres";

                        adrAdres = (Adres)currSession.FindObject(typeof(Adres), new BinaryOperator("old", (int)dtsl.Rows[i]["id"]));
                        if (adrAdres == null) adrAdres = (Adres)currSession.FindObject(typeof(Adres), new BinaryOperator("code", ((string)dtsl.Rows[i]["code"]).Trim()));

                        adrAdres.sname = ((string)dtsl.Rows[i]["kod"]).Trim();
                        adrAdres.fname = ((string)dtsl.Rows[i]["name"]).Trim();
                        adrAdres.adrest = (TypeSpr)currSession.FindObject(typeof(TypeSpr), new BinaryOperator("old", (int)dtsl.Rows[i]["id_tip"]));
                        adrAdres.code = ((string)dtsl.Rows[i]["code"]).Trim();
                        // Source levels are mapped as follows: 1 and 2 become 1, 3 stays 3, 4
                        // becomes 6, and 5 becomes 7. Any other level leaves level as it was.
                        switch ((int)dtsl.Rows[i]["level"])
                        {
                            case (1):
                                {
                                    adrAdres.level = 1;
                                    break;
                                }
                            case (2):
                                {
                                    adrAdres.level = 1;
                                    break;
                                }
                            case (3):
                                {
                                    adrAdres.level = 3;
                                    break;
                                }
                            case (4):
                                {
                                    adrAdres.level = 6;
                                    break;
                                }
                            case (5):
                                {
                                    adrAdres.level = 7;
                                    break;
                                }
                        }
                        p = 0;
                        // Takes the parent id from the first of id_4, id_3, id_2 and id_1 that is
                        // positive. p takes id_4, and each lower column is read only while p is
                        // still below 1. Worked case: id_4 = 0 and id_3 = 57 give p = 57. When
                        // none is positive, p ends as id_1, and the test below then stores an
                        // empty parent_guid.
                        for (int n = 4; n > 0; n--) if (p < 1) p = (int)dtsl.Rows[i]["id_" + n];

                        // parent_guid becomes the guid of the Adres whose old equals p. It is
                        // empty when p is not positive or when no Adres has that old, which
                        // matches how GetStreetsTable keeps the hierarchy as guid strings.
                        if (p > 0 && currSession.FindObject<Adres>(new BinaryOperator("old", p)) != null) adrAdres.parent_guid = currSession.FindObject<Adres>(new BinaryOperator("old", p)).guid; else adrAdres.parent_guid = "";
                        // The object is saved through its own Save method. It belongs to
                        // currSession, so this has the same effect as currSession.Save.
                        adrAdres.Save();
                    }
                    dtsl.Clear();

                    pbc.PerformStep();
                    pbc.Update();

                    // Turns each sl_adres_text row into a chain of up to four Adres nodes, one
                    // each for text_1 to text_4, at levels 0, 1, 3 and 6. Each node is looked up
                    // by sname, level and the guid of the node above it, with an empty parent at
                    // the top. A missing node is created, so rows that share leading texts share
                    // nodes. Only newly created nodes get a longname.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "sl_adres_text"));
                    adrAdres = new Adres();
                    str = "";
                    string strp = "";
                    string parent = "";
                    int typ = 0;
                    int typp = 0;
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        Application.DoEvents();
                        txb.Text = i + " out of " + dtsl.Rows.Count + "in BAdres";

                        parent = "";
                        str = "";
                        for (int n = 1; n < 5; n++)
                        {
                            switch (n)
                            {
                                case (1):
                                    {
                                        typ = 0;  // регион
                                        break;
                                    }
                                case (2):
                                    {
                                        typ = 1;  // район
                                        break;
                                    }
                                case (3):
                                    {
                                        typ = 3;  // город
                                        break;
                                    }
                                case (4):
                                    {
                                        typ = 6;  // поселение
                                        break;
                                    }
                            }
                            // Worked case for texts A, B, C and D. With n = 1, node A is found or
                            // made at level 0 and str = A. With n = 2, node B is placed at level 1
                            // under A and str = A, B. With n = 3, C goes to level 3 and str = A,
                            // B, C. With n = 4, D goes to level 6 with longname A, B, C, D.
                            strp = ((string)dtsl.Rows[i]["text_" + n]).Trim();
                            // While str is still empty, a text is appended without a separator, so
                            // leading blank texts vanish. After that, a non-blank text is appended
                            // after ', ' and a blank one adds nothing. The People and ZAGS stages
                            // rebuild this same format to find a birthplace.
                            if (str == "") str = str + ((string)dtsl.Rows[i]["text_" + n]).Trim();
                            else str += (((string)dtsl.Rows[i]["text_" + n]).Trim() == "" ? "" : ", " + ((string)dtsl.Rows[i]["text_" + n]).Trim());

                            adrAdres = currSession.FindObject<Adres>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("sname", strp), new BinaryOperator("level", typ), new BinaryOperator("parent_guid", parent)));
                            if (adrAdres == null)
                            {
                                adrAdres = new Adres(currSession) { guid = Guid.NewGuid().ToString(), sname = strp, fname = strp, longname = str, level = typ, parent_guid = parent };
                                currSession.Save(adrAdres);
                            }
                            // The found or created node becomes the parent for the next level,
                            // which scopes the next lookup under it.
                            parent = adrAdres.guid;
                        }
                    }
                    dtsl.Clear();

                    pbc.PerformStep();
                    pbc.Update();

                    // Organisation settings become AParameter objects keyed by old, with name, tip
                    // as type and ovalue as value.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "ad_settingsorg"));
                    XPCollection<AParameter> colApar = new XPCollection<AParameter>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++) colApar.Add(new AParameter(currSession) { old = (int)dtsl.Rows[i]["id"], guid = Guid.NewGuid().ToString(), name = ((string)dtsl.Rows[i]["name"]).Trim(), type = ((string)dtsl.Rows[i]["tip"]).Trim(), value = ((string)dtsl.Rows[i]["ovalue"]).Trim() });
                    currSession.Save(colApar);
                    dtsl.Clear();
                    colApar.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "sl_tipdop"));
                    // Attribute is the alias from the using directives for talvefen.Attribute,
                    // which keeps it apart from System.Attribute. idop1 and idop2 are unboxed as
                    // double, so a DBNull or a non-double value in those columns throws.
                    XPCollection<Attribute> colAttribute = new XPCollection<Attribute>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        colAttribute.Add(new Attribute(currSession)
                        {
                            old = (int)dtsl.Rows[i]["id"],
                            guid = Guid.NewGuid().ToString(),
                            taxpayer_taxt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tip"])),
                            num = ((string)dtsl.Rows[i]["cdop"]).Trim(),
                            attribute1 = (double)dtsl.Rows[i]["idop1"],
                            attribute2 = (double)dtsl.Rows[i]["idop2"]
                        });
                        if (dtsl.Rows[i]["date"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["date"]) != new DateTime(1899, 12, 30)) colAttribute[i].date = Convert.ToDateTime(dtsl.Rows[i]["date"]);
                    }
                    currSession.Save(colAttribute);
                    dtsl.Clear();
                    colAttribute.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // The farm comes from the parent bk_farmjilfond row, because the houses get
                    // their farm only in the later house pass. Missing houses look up id -1.
                    dtsl = GetDataTable(Conn, String.Format("SELECT a.*, b.id_farm farm FROM {0} a left join {1} b on a.id_farmjilfond = b.id", "bk_farmjilfondpostr", "bk_farmjilfond"));
                    XPCollection<Building> colBuilding = new XPCollection<Building>(currSession);
                    // Each bk_farmjilfondpostr row becomes a Building, with its type from id_tip,
                    // function from nazn and area from ploch.
                    for (int i = 0; i < dtsl.Rows.Count; i++) colBuilding.Add(new Building(currSession)
                    {
                        old = (int)dtsl.Rows[i]["id"],
                        guid = Guid.NewGuid().ToString(),
                        buildingt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tip"])),
                        function = ((string)dtsl.Rows[i]["nazn"]).Trim(),
                        area = (double)dtsl.Rows[i]["ploch"],
                        farm = currSession.FindObject<Farmbase>(new BinaryOperator("old", (dtsl.Rows[i]["farm"].GetType() == typeof(DBNull) ? -1 : (int)dtsl.Rows[i]["farm"])))
                    });
                    currSession.Save(colBuilding);
                    dtsl.Clear();
                    colBuilding.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Each sl_status row becomes a Business linked to a People shell through
                    // id_mil. tip selects a label: values 1 to 5 give the five strings of the
                    // chain and any other value gives an empty string, while itype keeps the raw
                    // number. capable is the negation of fl_not_work, and colleget is taken from
                    // id_3 for every tip.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "sl_status"));
                    XPCollection<Business> colBusiness = new XPCollection<Business>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        colBusiness.Add(new Business(currSession)
                        {
                            old = (int)dtsl.Rows[i]["id"],
                            guid = Guid.NewGuid().ToString(),
                            p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_mil"])),
                            type = ((int)dtsl.Rows[i]["tip"] == 1 ? "Учеба" : ((int)dtsl.Rows[i]["tip"] == 2 ? "Работа" : ((int)dtsl.Rows[i]["tip"] == 3 ? "Пенсия" : ((int)dtsl.Rows[i]["tip"] == 4 ? "Безработность" : ((int)dtsl.Rows[i]["tip"] == 5 ? "Домашнее хозяйство" : ""))))),
                            itype = (int)dtsl.Rows[i]["tip"],
                            end = (bool)dtsl.Rows[i]["fl_end"],
                            capable = !(bool)dtsl.Rows[i]["fl_not_work"],
                            colleget = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_3"]))
                        });
                        if (dtsl.Rows[i]["datest"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datest"]) != new DateTime(1899, 12, 30)) colBusiness[i].date1 = Convert.ToDateTime(dtsl.Rows[i]["datest"]);
                        if (dtsl.Rows[i]["datefn"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datefn"]) != new DateTime(1899, 12, 30)) colBusiness[i].date2 = Convert.ToDateTime(dtsl.Rows[i]["datefn"]);
                        // id_1 and id_2 mean different things for each tip. For tip 1 they give
                        // educationt and profilet, and for tip 2 organizationt and jobt. For tip 3
                        // only id_2 is used, as pensiont. Any other tip takes no reference from
                        // these two columns.
                        if (((int)dtsl.Rows[i]["tip"]) == 1)
                        {
                            colBusiness[i].educationt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_1"]));
                            colBusiness[i].profilet = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_2"]));
                        }
                        if (((int)dtsl.Rows[i]["tip"]) == 2)
                        {
                            colBusiness[i].organizationt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_1"]));
                            colBusiness[i].jobt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_2"]));
                        }
                        if (((int)dtsl.Rows[i]["tip"]) == 3) colBusiness[i].pensiont = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_2"]));
                    }
                    currSession.Save(colBusiness);
                    dtsl.Clear();
                    colBusiness.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Cattle records come from bk_farmscothistory, left-joined to their parent
                    // bk_farmscot row, which supplies the type and the farm. A history row without
                    // a parent gets DBNull in both, and -1 replaces it so the lookup by old runs
                    // with -1 instead of failing on the cast.
                    dtsl = GetDataTable(Conn, string.Format("SELECT a.id, a.date date, a.area area, b.id_tip tip, b.id_farm farm FROM {0} a left join {1} b on a.id_farmzmselhoz = b.id", "bk_farmscothistory", "bk_farmscot"));
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        // heads applies Convert.ToInt32 to area, which rounds a fraction to the
                        // nearest integer and sends halves to the even one: 2.5 gives 2 and 3.5
                        // gives 4. Only the year of date is kept.
                        colCattle.Add(new Cattle(currSession)
                        {
                            old = (int)dtsl.Rows[i]["id"],
                            guid = Guid.NewGuid().ToString(),
                            farm = currSession.FindObject<Farmbase>(new BinaryOperator("old", (dtsl.Rows[i]["farm"].GetType() == typeof(DBNull) ? -1 : (int)dtsl.Rows[i]["farm"]))),
                            cattlet = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (dtsl.Rows[i]["tip"].GetType() == typeof(DBNull) ? -1 : (int)dtsl.Rows[i]["tip"]))),
                            heads = Convert.ToInt32(dtsl.Rows[i]["area"])
                        });
                        if (dtsl.Rows[i]["date"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["date"]) != new DateTime(1899, 12, 30)) colCattle[i].year = Convert.ToDateTime(dtsl.Rows[i]["date"]).Year;
                    }
                    currSession.Save(colCattle);
                    dtsl.Clear();
                    colCattle.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Crops link to Section shells through id_farmzm and take their culture type
                    // from id_tipselhoz.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "bk_farmzmposev"));
                    XPCollection<Crop> colCrop = new XPCollection<Crop>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        colCrop.Add(new Crop(currSession)
                        {
                            old = (int)dtsl.Rows[i]["id"],
                            guid = Guid.NewGuid().ToString(),
                            culturet = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tipselhoz"])),
                            section = currSession.FindObject<Section>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_farmzm"])),
                            comment = ((string)dtsl.Rows[i]["coment"]).Trim(),
                            area = (double)dtsl.Rows[i]["area"]
                        });
                    }
                    currSession.Save(colCrop);
                    dtsl.Clear();
                    colCrop.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Each DGroup links a TypeSpr found by tip to a DType shell found by id_doc.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "sl_tipdocumgroup"));
                    XPCollection<DGroup> colGroup = new XPCollection<DGroup>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++) colGroup.Add(new DGroup(currSession) { old = (int)dtsl.Rows[i]["id"], guid = Guid.NewGuid().ToString(), dgroupt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["tip"])), dtype = currSession.FindObject<DType>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_doc"])) });
                    currSession.Save(colGroup);
                    dtsl.Clear();
                    colGroup.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    Document doc = new Document();

                    p = 0;
                    // Fills the Document shells from sl_mildocumhistory. A row is empty when
                    // id_doctip is -1 and id_kod_zamen is 0, when docprim, docseriy, docnum,
                    // persondata and dockod are blank, and when both dates are missing or the
                    // sentinel. Such a row's shell is deleted and purged. Any other row fills its
                    // shell, with given found by sname among the Given entries.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "sl_mildocumhistory"));
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        Application.DoEvents();
                        txb.Text = i + " out of " + dtsl.Rows.Count + " in Document";

                        doc = currSession.FindObject<Document>(new BinaryOperator("old", (int)dtsl.Rows[i]["id"]));
                        if (!(((int)dtsl.Rows[i]["id_doctip"] == -1) && ((string)dtsl.Rows[i]["docprim"]).Trim() == "" && ((int)dtsl.Rows[i]["id_kod_zamen"] == 0) && ((string)dtsl.Rows[i]["docseriy"]).Trim() == "" && ((string)dtsl.Rows[i]["docnum"]).Trim() == "" && ((string)dtsl.Rows[i]["persondata"]).Trim() == "" && ((string)dtsl.Rows[i]["dockod"]).Trim() == "" && (dtsl.Rows[i]["docdate"].GetType() == typeof(DBNull) || Convert.ToDateTime(dtsl.Rows[i]["docdate"]) == new DateTime(1899, 12, 30)) && (dtsl.Rows[i]["daterodfact"].GetType() == typeof(DBNull) || Convert.ToDateTime(dtsl.Rows[i]["daterodfact"]) == new DateTime(1899, 12, 30))))
                        {
                            doc.p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_mill"]));
                            doc.dtype = currSession.FindObject<DType>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_doctip"]));
                            doc.given = currSession.FindObject<TypeSpr>(new BinaryOperator("sname", ((string)dtsl.Rows[i]["docprim"]).Trim()));
                            doc.purposet = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_kod_zamen"]));
                            doc.series = ((string)dtsl.Rows[i]["docseriy"]).Trim();
                            doc.num = ((string)dtsl.Rows[i]["docnum"]).Trim();
                            doc.oldinfo = ((string)dtsl.Rows[i]["persondata"]).Trim();
                            doc.division = ((string)dtsl.Rows[i]["dockod"]).Trim();
                            if (dtsl.Rows[i]["docdate"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["docdate"]) != new DateTime(1899, 12, 30)) doc.date = Convert.ToDateTime(dtsl.Rows[i]["docdate"]);
                            if (dtsl.Rows[i]["daterodfact"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["daterodfact"]) != new DateTime(1899, 12, 30)) doc.fdate = Convert.ToDateTime(dtsl.Rows[i]["daterodfact"]);
                            // mestoreg maps to one of two registration labels: true gives the
                            // first and false the second.
                            doc.registration = ((bool)dtsl.Rows[i]["mestoreg"]) ? "По месту жительства" : "По месту пребывания";
                            currSession.Save(doc);
                        }
                        else
                        {
                            currSession.Delete(doc);
                            // The purge runs after each single delete, so every empty source row
                            // costs one purge call.
                            currSession.PurgeDeletedObjects();
                        }
                    }
                    // Fills the DType shells: kod becomes sname, name becomes fname, and seriy,
                    // num, gni and pfr are copied as trimmed text. No progress step is taken
                    // between the Document pass and this one.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "sl_tipdocum"));
                    DType dType = new DType();
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        dType = currSession.FindObject<DType>(new BinaryOperator("old", (int)dtsl.Rows[i]["id"]));
                        dType.sname = ((string)dtsl.Rows[i]["kod"]).Trim();
                        dType.fname = ((string)dtsl.Rows[i]["name"]).Trim();
                        dType.series = ((string)dtsl.Rows[i]["seriy"]).Trim();
                        dType.num = ((string)dtsl.Rows[i]["num"]).Trim();
                        dType.gni = ((string)dtsl.Rows[i]["gni"]).Trim();
                        dType.pfr = ((string)dtsl.Rows[i]["pfr"]).Trim();
                        currSession.Save(dType);
                    }
                    dtsl.Clear();

                    pbc.PerformStep();
                    pbc.Update();

                    // Each Duty links a Section shell, a People shell and a type from id_tipobr,
                    // and copies coment and soder as comment and text.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "bk_farmzmobremen"));
                    XPCollection<Duty> colDuty = new XPCollection<Duty>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++) colDuty.Add(new Duty(currSession)
                    {
                        old = (int)dtsl.Rows[i]["id"],
                        guid = Guid.NewGuid().ToString(),
                        dutyt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tipobr"])),
                        section = currSession.FindObject<Section>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_farmzm"])),
                        p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_mill"])),
                        comment = ((string)dtsl.Rows[i]["coment"]).Trim(),
                        text = ((string)dtsl.Rows[i]["soder"]).Trim()
                    });
                    currSession.Save(colDuty);
                    dtsl.Clear();
                    colDuty.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Each Family links two People, found by id_mill and by id_thismill, with the
                    // relation type from id_rodstvo and start and end dates under the common rule.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "sl_milfamili"));
                    XPCollection<Family> colFamily = new XPCollection<Family>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        colFamily.Add(new Family(currSession)
                        {
                            old = (int)dtsl.Rows[i]["id"],
                            guid = Guid.NewGuid().ToString(),
                            relationt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_rodstvo"])),
                            p1 = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_mill"])),
                            p2 = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_thismill"])),
                            comment = ((string)dtsl.Rows[i]["coment"]).Trim()
                        });
                        if (dtsl.Rows[i]["datest"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datest"]) != new DateTime(1899, 12, 30)) colFamily[i].date1 = Convert.ToDateTime(dtsl.Rows[i]["datest"]);
                        if (dtsl.Rows[i]["datefn"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datefn"]) != new DateTime(1899, 12, 30)) colFamily[i].date2 = Convert.ToDateTime(dtsl.Rows[i]["datefn"]);
                    }
                    currSession.Save(colFamily);
                    dtsl.Clear();
                    colFamily.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Fills the Farmbase shells from bk_farm, which is joined five times to
                    // sl_geograf so that each address level id arrives with its code. The
                    // duplicate code columns come back as code for id_5, code1 for id_4, code2 for
                    // id_3, code3 for id_2 and code4 for id_1.
                    dtsl = GetDataTable(Conn, string.Format("SELECT a.*, b.code, c.code, d.code, e.code, f.code  FROM {0} as a left join {1} as b on a.id_5 = b.id left join {2} as c on a.id_4 = c.id left join {3} as d on a.id_3 = d.id left join {4} as e on a.id_2 = e.id left join {5} as f on a.id_1 = f.id", "bk_farm", "sl_geograf", "sl_geograf", "sl_geograf", "sl_geograf", "sl_geograf"));
                    Farmbase objf = new Farmbase(currSession);
                    adrAdres = null;
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        Application.DoEvents();
                        txb.Text = i + " out of " + dtsl.Rows.Count + "in Farmbase";

                        adrAdres = new Adres();
                        objf = currSession.FindObject<Farmbase>(new BinaryOperator("old", (int)dtsl.Rows[i]["id"]));
                        objf.book = currSession.FindObject<Book>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_book"]));
                        objf.account = ((string)dtsl.Rows[i]["lrsch"]).Trim();
                        if (dtsl.Rows[i]["datest"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datest"]) != new DateTime(1899, 12, 30)) objf.date1 = Convert.ToDateTime(dtsl.Rows[i]["datest"]);
                        if (dtsl.Rows[i]["datefn"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datefn"]) != new DateTime(1899, 12, 30)) objf.date2 = Convert.ToDateTime(dtsl.Rows[i]["datefn"]);
                        objf.housen = ((string)dtsl.Rows[i]["dop1"]).Trim();
                        objf.buildingn = ((string)dtsl.Rows[i]["dop2"]).Trim();
                        objf.flatn = ((string)dtsl.Rows[i]["dop3"]).Trim();

                        // The deepest positive level wins: id_5 is tried first, then id_4 and so
                        // on down to id_1. At the chosen level, the Adres is found by old, or by
                        // the joined code when that is not DBNull. Worked case: id_5 = 0 and id_4
                        // = 12 search for old 12 and then for code1. Only the chosen level is
                        // tried, so two failed lookups leave the farm without an address.
                        if ((int)dtsl.Rows[i]["id_5"] > 0)
                        {
                            adrAdres = currSession.FindObject<Adres>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_5"]));
                            if (adrAdres == null && (dtsl.Rows[i]["code"].GetType() != typeof(DBNull))) adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", ((string)dtsl.Rows[i]["code"]).Trim()));
                        }
                        else
                        {
                            if ((int)dtsl.Rows[i]["id_4"] > 0)
                            {
                                adrAdres = currSession.FindObject<Adres>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_4"]));
                                if (adrAdres == null && (dtsl.Rows[i]["code1"].GetType() != typeof(DBNull))) adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", ((string)dtsl.Rows[i]["code1"]).Trim()));
                            }
                            else
                            {
                                if ((int)dtsl.Rows[i]["id_3"] > 0)
                                {
                                    adrAdres = currSession.FindObject<Adres>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_3"]));
                                    if (adrAdres == null && (dtsl.Rows[i]["code2"].GetType() != typeof(DBNull))) adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", ((string)dtsl.Rows[i]["code2"]).Trim()));
                                }
                                else
                                {
                                    if ((int)dtsl.Rows[i]["id_2"] > 0)
                                    {
                                        adrAdres = currSession.FindObject<Adres>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_2"]));
                                        if (adrAdres == null && (dtsl.Rows[i]["code3"].GetType() != typeof(DBNull))) adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", ((string)dtsl.Rows[i]["code3"]).Trim()));
                                    }
                                    else
                                    {
                                        if ((int)dtsl.Rows[i]["id_1"] > 0)
                                        {
                                            adrAdres = currSession.FindObject<Adres>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_1"]));
                                            if (adrAdres == null && (dtsl.Rows[i]["code4"].GetType() != typeof(DBNull))) adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", ((string)dtsl.Rows[i]["code4"]).Trim()));
                                        }
                                        else adrAdres = null;
                                    }
                                }
                            }
                        }
                        objf.adres = adrAdres;
                        currSession.Save(objf);
                    }

                    // Farmlist records tie People to Farmbase shells. head is true when dop holds
                    // any non-blank text, and headt comes from id_dop1.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "bk_farmlist"));
                    XPCollection<Farmlist> colFarmlist = new XPCollection<Farmlist>(currSession);
                    Farmbase objFarmbase = new Farmbase(currSession);
                    People objPeople = new People(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        Application.DoEvents();
                        txb.Text = i + " out of " + dtsl.Rows.Count + "in Farmlist";

                        colFarmlist.Add(new Farmlist(currSession)
                        {
                            guid = Guid.NewGuid().ToString(),
                            old = (int)dtsl.Rows[i]["id"],
                            p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_mil"])),
                            farm = (currSession.FindObject<Farmbase>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_farm"]))),
                            type = ((string)dtsl.Rows[i]["tip"]).Trim(),
                            head = ((((string)dtsl.Rows[i]["dop"]).Trim() == "" ? false : true)),
                            headt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_dop1"]))
                        });
                        if (dtsl.Rows[i]["datest"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datest"]) != new DateTime(1899, 12, 30)) colFarmlist[i].date1 = Convert.ToDateTime(dtsl.Rows[i]["datest"]);
                        if (dtsl.Rows[i]["datefn"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datefn"]) != new DateTime(1899, 12, 30)) colFarmlist[i].date2 = Convert.ToDateTime(dtsl.Rows[i]["datefn"]);
                    }
                    currSession.Save(colFarmlist);
                    dtsl.Clear();

                    pbc.PerformStep();
                    pbc.Update();

                    pbc.PerformStep();
                    pbc.Update();

                    // Fills House shells from bk_farmjilfond, which uses the same five-way join to
                    // sl_geograf as the bk_farm stage.
                    dtsl = GetDataTable(Conn, string.Format("SELECT a.*, b.code, c.code, d.code, e.code, f.code  FROM {0} as a left join {1} as b on a.id_5 = b.id left join {2} as c on a.id_4 = c.id left join {3} as d on a.id_3 = d.id left join {4} as e on a.id_2 = e.id left join {5} as f on a.id_1 = f.id", "bk_farmjilfond", "sl_geograf", "sl_geograf", "sl_geograf", "sl_geograf", "sl_geograf"));
                    House objh = new House(currSession);
                    adrAdres = null;
                    // A row whose id_farm matches no Farmbase is skipped entirely, so its House
                    // shell keeps only old and guid. The txb counter is not updated for such rows.
                    for (int i = 0; i < dtsl.Rows.Count; i++) if (currSession.FindObject<Farmbase>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_farm"])) != null)
                        {
                            Application.DoEvents();
                            txb.Text = i + " out of " + dtsl.Rows.Count + "in House";

                            objh = currSession.FindObject<House>(new BinaryOperator("old", (int)dtsl.Rows[i]["id"]));
                            objh.farm = currSession.FindObject<Farmbase>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_farm"]));
                            objh.bti = ((string)dtsl.Rows[i]["numbti"]).Trim();
                            objh.housen = ((string)dtsl.Rows[i]["dop1"]).Trim();
                            objh.buildingn = ((string)dtsl.Rows[i]["dop2"]).Trim();
                            objh.flatn = ((string)dtsl.Rows[i]["dop3"]).Trim();
                            objh.num = ((string)dtsl.Rows[i]["kadnum"]).Trim();
                            // Areas, cost and wear are unboxed as double, and year, floors, rooms
                            // and counts as int. These columns must therefore arrive with exactly
                            // those types and never as DBNull.
                            objh.barea = (double)dtsl.Rows[i]["plzast"];
                            objh.aarea = (double)dtsl.Rows[i]["plob"];
                            objh.larea = (double)dtsl.Rows[i]["pljil"];
                            objh.cost = (double)dtsl.Rows[i]["invstoim"];
                            objh.wearout = (double)dtsl.Rows[i]["iznos"];
                            objh.year = (int)dtsl.Rows[i]["god"];
                            objh.floors = (int)dtsl.Rows[i]["level"];
                            objh.rooms = (int)dtsl.Rows[i]["kom"];
                            objh.families = (int)dtsl.Rows[i]["kolfamily"];
                            objh.ps = (int)dtsl.Rows[i]["kolmil"];
                            objh.main = (bool)dtsl.Rows[i]["flosn"];
                            objh.canalization = (bool)dtsl.Rows[i]["kanaliz"];
                            objh.bath = (bool)dtsl.Rows[i]["vanna"];

                            objh.hbuildingt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tipstr"]));
                            objh.fundt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tipjilfond"]));
                            objh.houset = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tipvidjil"]));
                            objh.wmaterialt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tipmatstn"]));
                            objh.rmaterialt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tipmatkrov"]));
                            objh.foundationt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tipfund"]));
                            objh.electricityt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tipelectr"]));
                            objh.watert = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tipvod"]));
                            objh.gast = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tipgaz"]));
                            objh.heatt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tipotop"]));

                            objh.section = currSession.FindObject<Section>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_zm"]));

                            // Same deepest-level-first address choice as for Farmbase. When no
                            // level id is positive, the house gets no address.
                            if ((int)dtsl.Rows[i]["id_5"] > 0)
                            {
                                adrAdres = currSession.FindObject<Adres>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_5"]));
                                if (adrAdres == null && (dtsl.Rows[i]["code"].GetType() != typeof(DBNull))) adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", ((string)dtsl.Rows[i]["code"]).Trim()));
                            }
                            else
                            {
                                if ((int)dtsl.Rows[i]["id_4"] > 0)
                                {
                                    adrAdres = currSession.FindObject<Adres>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_4"]));
                                    if (adrAdres == null && (dtsl.Rows[i]["code1"].GetType() != typeof(DBNull))) adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", ((string)dtsl.Rows[i]["code1"]).Trim()));
                                }
                                else
                                {
                                    if ((int)dtsl.Rows[i]["id_3"] > 0)
                                    {
                                        adrAdres = currSession.FindObject<Adres>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_3"]));
                                        if (adrAdres == null && (dtsl.Rows[i]["code2"].GetType() != typeof(DBNull))) adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", ((string)dtsl.Rows[i]["code2"]).Trim()));
                                    }
                                    else
                                    {
                                        if ((int)dtsl.Rows[i]["id_2"] > 0)
                                        {
                                            adrAdres = currSession.FindObject<Adres>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_2"]));
                                            if (adrAdres == null && (dtsl.Rows[i]["code3"].GetType() != typeof(DBNull))) adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", ((string)dtsl.Rows[i]["code3"]).Trim()));
                                        }
                                        else if ((int)dtsl.Rows[i]["id_1"] > 0)
                                        {
                                            adrAdres = currSession.FindObject<Adres>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_1"]));
                                            if (adrAdres == null && (dtsl.Rows[i]["code4"].GetType() != typeof(DBNull))) adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", ((string)dtsl.Rows[i]["code4"]).Trim()));
                                        }
                                        else adrAdres = null;
                                    }
                                }
                            }
                            objh.adres = adrAdres;
                            currSession.Save(objh);
                        }

                    // Rights on houses. house resolves through the House shells by id_farmjilfond,
                    // and given through the Given entries by docvedan.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "bk_farmjilfondpravo"));
                    XPCollection<HRight> colHright = new XPCollection<HRight>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++) colHright.Add(new HRight(currSession)
                    {
                        old = (int)dtsl.Rows[i]["id"],
                        guid = Guid.NewGuid().ToString(),
                        house = currSession.FindObject<House>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_farmjilfond"])),
                        p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_mill"])),
                        rightt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_infpravosob"])),
                        dtype = currSession.FindObject<DType>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_doctip"])),
                        given = currSession.FindObject<TypeSpr>(new BinaryOperator("sname", ((string)dtsl.Rows[i]["docvedan"]).Trim())),
                        series = ((string)dtsl.Rows[i]["docser"]).Trim(),
                        num = ((string)dtsl.Rows[i]["docnum"]).Trim(),
                        comment = ((string)dtsl.Rows[i]["coment"]).Trim(),
                        part = (double)dtsl.Rows[i]["infdol"],
                        cost = (double)dtsl.Rows[i]["infsumma"],
                        privat = (bool)dtsl.Rows[i]["privat"]
                    });
                    // Dates are set in a second loop over the same row numbers, after every HRight
                    // has been added to the collection.
                    for (int i = 0; i < dtsl.Rows.Count; i++) if (dtsl.Rows[i]["docdate"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["docdate"]) != new DateTime(1899, 12, 30)) colHright[i].date = Convert.ToDateTime(dtsl.Rows[i]["docdate"]);
                    currSession.Save(colHright);
                    dtsl.Clear();
                    colHright.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Each Land record links a Section shell by id_farmzm, with its type from
                    // id_tipselhoz.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "bk_farmzmselhoz"));
                    XPCollection<Land> colLand = new XPCollection<Land>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++) colLand.Add(new Land(currSession)
                    {
                        old = (int)dtsl.Rows[i]["id"],
                        guid = Guid.NewGuid().ToString(),
                        landt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tipselhoz"])),
                        section = currSession.FindObject<Section>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_farmzm"])),
                        comment = ((string)dtsl.Rows[i]["coment"]).Trim(),
                        area = (double)dtsl.Rows[i]["area"]
                    });
                    currSession.Save(colLand);
                    dtsl.Clear();
                    colLand.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Each Mark links a People shell by id_mill; type copies the outuchet flag,
                    // and the date comes only from datest.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "sl_milwaruchotmuchet"));
                    XPCollection<Mark> colMark = new XPCollection<Mark>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        colMark.Add(new Mark(currSession)
                        {
                            old = (int)dtsl.Rows[i]["id"],
                            guid = Guid.NewGuid().ToString(),
                            p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_mill"])),
                            come = ((string)dtsl.Rows[i]["prib"]).Trim(),
                            sendto = ((string)dtsl.Rows[i]["izvechen"]).Trim(),
                            sendfrom = ((string)dtsl.Rows[i]["out"]).Trim(),
                            type = (bool)dtsl.Rows[i]["outuchet"]
                        });
                        if (dtsl.Rows[i]["datest"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datest"]) != new DateTime(1899, 12, 30)) colMark[i].date = Convert.ToDateTime(dtsl.Rows[i]["datest"]);
                    }
                    currSession.Save(colMark);
                    dtsl.Clear();
                    colMark.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Each Medical record links a People shell by id_mill and copies five text
                    // fields. year is a string taken from rasp, not a number.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "sl_milwaruchmedosved"));
                    XPCollection<Medical> colMedical = new XPCollection<Medical>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        colMedical.Add(new Medical(currSession)
                        {
                            old = (int)dtsl.Rows[i]["id"],
                            guid = Guid.NewGuid().ToString(),
                            p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_mill"])),
                            num = ((string)dtsl.Rows[i]["nom"]).Trim(),
                            year = ((string)dtsl.Rows[i]["rasp"]).Trim(),
                            clause = ((string)dtsl.Rows[i]["stat"]).Trim(),
                            admit = ((string)dtsl.Rows[i]["priznan"]).Trim(),
                            commissary = ((string)dtsl.Rows[i]["commis"]).Trim()
                        });
                        if (dtsl.Rows[i]["datest"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datest"]) != new DateTime(1899, 12, 30)) colMedical[i].date1 = Convert.ToDateTime(dtsl.Rows[i]["datest"]);
                        if (dtsl.Rows[i]["datefn"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datefn"]) != new DateTime(1899, 12, 30)) colMedical[i].date2 = Convert.ToDateTime(dtsl.Rows[i]["datefn"]);
                    }
                    currSession.Save(colMedical);
                    dtsl.Clear();
                    colMedical.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Joins sl_milwaruch to sl_mil on id_mill. Both tables have an id column, so
                    // id remains the sl_milwaruch row id while the sl_mil id arrives as id1. Every
                    // People lookup in this loop uses id1.
                    dtsl = GetDataTable(Conn, string.Format("SELECT * FROM {0} a join {1} b on a.id_mill = b.id", "sl_milwaruch", "sl_mil"));
                    XPCollection<Military> colMilitary = new XPCollection<Military>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        Application.DoEvents();
                        txb.Text = i + " out of " + dtsl.Rows.Count + "in Military";

                        // The phone is written untrimmed onto the People found by id1. If no
                        // People has that old, this line throws NullReferenceException and the
                        // whole conversion stops.
                        currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id1"])).phone = (string)dtsl.Rows[i]["telefon"];

                        // The seven id_war columns and id_boynamewar produce a TypeSpr reference
                        // only when the id is at least 1. A value of 0 or below gives null without
                        // a lookup.
                        colMilitary.Add(new Military(currSession)
                        {
                            old = (int)dtsl.Rows[i]["id"],
                            guid = Guid.NewGuid().ToString(),
                            p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id1"])),
                            sport = ((string)dtsl.Rows[i]["sportraz"]).Trim(),
                            party = ((string)dtsl.Rows[i]["parttext"]).Trim(),
                            job = ((string)dtsl.Rows[i]["preddolgnost"]).Trim(),
                            rank = ((string)dtsl.Rows[i]["predzvaniy"]).Trim(),
                            time = ((string)dtsl.Rows[i]["predtime"]).Trim(),
                            place = ((string)dtsl.Rows[i]["predpunktyavki"]).Trim(),
                            num = ((string)dtsl.Rows[i]["prednomdopusk"]).Trim(),
                            education = (bool)dtsl.Rows[i]["predhighscool"],
                            purpose = ((string)dtsl.Rows[i]["uvolosnov"]).Trim(),
                            command = ((string)dtsl.Rows[i]["uvolzakkoman"]).Trim(),
                            commissar = ((string)dtsl.Rows[i]["uvolzakkomesar"]).Trim(),
                            height = ((string)dtsl.Rows[i]["razrost"]).Trim(),
                            head = ((string)dtsl.Rows[i]["razgolov"]).Trim(),
                            gas = ((string)dtsl.Rows[i]["razprotgaz"]).Trim(),
                            clothes = ((string)dtsl.Rows[i]["razobmun"]).Trim(),
                            boots = ((string)dtsl.Rows[i]["razobuv"]).Trim(),
                            conflictt = ((int)dtsl.Rows[i]["id_boynamewar"]) < 1 ? null : currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_boynamewar"])),
                            cunit = ((string)dtsl.Rows[i]["boychast"]).Trim(),
                            cplace = ((string)dtsl.Rows[i]["boymesto"]).Trim(),
                            reward = ((string)dtsl.Rows[i]["boygosnagrad"]).Trim(),
                            injure = ((string)dtsl.Rows[i]["boyranen"]).Trim(),
                            judge = ((string)dtsl.Rows[i]["dopsudim"]).Trim(),
                            registration = ((string)dtsl.Rows[i]["dopdaktreg"]).Trim(),
                            doze = ((string)dtsl.Rows[i]["dopdozobluch"]).Trim(),
                            rankt = ((int)dtsl.Rows[i]["id_war1"]) < 1 ? null : currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_war1"])),
                            reservet = ((int)dtsl.Rows[i]["id_war2"]) < 1 ? null : currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_war2"])),
                            groupt = ((int)dtsl.Rows[i]["id_war3"]) < 1 ? null : currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_war3"])),
                            structuret = ((int)dtsl.Rows[i]["id_war4"]) < 1 ? null : currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_war4"])),
                            jobt = ((int)dtsl.Rows[i]["id_war5"]) < 1 ? null : currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_war5"])),
                            specialityt = ((int)dtsl.Rows[i]["id_war6"]) < 1 ? null : currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_war6"])),
                            abilityt = ((int)dtsl.Rows[i]["id_war7"]) < 1 ? null : currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_war7"])),
                            special = ((string)dtsl.Rows[i]["dopotmet"]).Trim(),
                            special_count = ((string)dtsl.Rows[i]["specuchet"]).Trim(),
                            vus = ((string)dtsl.Rows[i]["numkom"]).Trim(),
                            route = ((string)dtsl.Rows[i]["numpart"]).Trim()
                        });
                        if (dtsl.Rows[i]["preddatemob"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["preddatemob"]) != new DateTime(1899, 12, 30)) colMilitary[i].date1 = Convert.ToDateTime(dtsl.Rows[i]["preddatemob"]);
                        if (dtsl.Rows[i]["uvoldatefn"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["uvoldatefn"]) != new DateTime(1899, 12, 30)) colMilitary[i].date2 = Convert.ToDateTime(dtsl.Rows[i]["uvoldatefn"]);
                        if (dtsl.Rows[i]["boydatest"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["boydatest"]) != new DateTime(1899, 12, 30)) colMilitary[i].cdate1 = Convert.ToDateTime(dtsl.Rows[i]["boydatest"]);
                        if (dtsl.Rows[i]["boydatefn"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["boydatefn"]) != new DateTime(1899, 12, 30)) colMilitary[i].cdate2 = Convert.ToDateTime(dtsl.Rows[i]["boydatefn"]);

                        // The Document for m.military is made unless id_voentip is 0 and voenser,
                        // voennum and voenprom are all blank. Here the empty type id is 0, whereas
                        // sl_mil uses -1. Its type is looked up only for ids of 1 or more, and its
                        // issuer by sname.
                        if (!((int)dtsl.Rows[i]["id_voentip"] == 0 && ((string)dtsl.Rows[i]["voenser"]).Trim() == "" && ((string)dtsl.Rows[i]["voennum"]).Trim() == "" && ((string)dtsl.Rows[i]["voenprom"]).Trim() == ""))
                        {
                            Military m = colMilitary[i];
                            Document d = new Document(currSession) { guid = Guid.NewGuid().ToString(), p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id1"])) };
                            d.dtype = (int)dtsl.Rows[i]["id_voentip"] < 1 ? null : currSession.FindObject<DType>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_voentip"]));
                            d.given = currSession.FindObject<TypeSpr>(new BinaryOperator("sname", ((string)dtsl.Rows[i]["voenprom"]).Trim()));
                            d.series = ((string)dtsl.Rows[i]["voenser"]).Trim();
                            d.num = ((string)dtsl.Rows[i]["voennum"]).Trim();
                            m.military = d;
                        }

                        // The Document for m.certificate is built the same way from the udos
                        // columns, where an id_udostip of 0 with three blank fields counts as
                        // empty.
                        if (!((int)dtsl.Rows[i]["id_udostip"] == 0 && ((string)dtsl.Rows[i]["udosprom"]).Trim() == "" && ((string)dtsl.Rows[i]["udosser"]).Trim() == "" && ((string)dtsl.Rows[i]["udosnnum"]).Trim() == ""))
                        {
                            Military m = colMilitary[i];
                            Document d = new Document(currSession) { guid = Guid.NewGuid().ToString(), p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id1"])) };
                            d.dtype = (int)dtsl.Rows[i]["id_udostip"] < 1 ? null : currSession.FindObject<DType>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_udostip"]));
                            d.given = currSession.FindObject<TypeSpr>(new BinaryOperator("sname", ((string)dtsl.Rows[i]["udosprom"]).Trim()));
                            d.series = ((string)dtsl.Rows[i]["udosser"]).Trim();
                            d.num = ((string)dtsl.Rows[i]["udosnnum"]).Trim();
                            m.certificate = d;
                        }

                        // Document dates are applied after the Documents exist. A date whose
                        // Document was not created is dropped.
                        if (dtsl.Rows[i]["voendate"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["voendate"]) != new DateTime(1899, 12, 30) && colMilitary[i].military != null) colMilitary[i].military.date = Convert.ToDateTime(dtsl.Rows[i]["voendate"]);
                        if (dtsl.Rows[i]["udosdate"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["udosdate"]) != new DateTime(1899, 12, 30) && colMilitary[i].certificate != null) colMilitary[i].certificate.date = Convert.ToDateTime(dtsl.Rows[i]["udosdate"]);
                    }
                    currSession.Save(colMilitary);
                    dtsl.Clear();
                    colMilitary.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Moves come from sl_milprebnew, using the same five-way join and the same
                    // deepest-level address choice as the bk_farm stage.
                    dtsl = GetDataTable(Conn, string.Format("SELECT a.*, b.code, c.code, d.code, e.code, f.code  FROM {0} as a left join {1} as b on a.id_5 = b.id left join {2} as c on a.id_4 = c.id left join {3} as d on a.id_3 = d.id left join {4} as e on a.id_2 = e.id left join {5} as f on a.id_1 = f.id", "sl_milprebnew", "sl_geograf", "sl_geograf", "sl_geograf", "sl_geograf", "sl_geograf"));
                    XPCollection<Move> colMove = new XPCollection<Move>(currSession);
                    adrAdres = new Adres(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        Application.DoEvents();
                        txb.Text = i + " out of " + dtsl.Rows.Count + "in Move";

                        if ((int)dtsl.Rows[i]["id_5"] > 0)
                        {
                            adrAdres = currSession.FindObject<Adres>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_5"]));
                            if (adrAdres == null && (dtsl.Rows[i]["code"].GetType() != typeof(DBNull))) adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", ((string)dtsl.Rows[i]["code"]).Trim()));
                        }
                        else
                        {
                            if ((int)dtsl.Rows[i]["id_4"] > 0)
                            {
                                adrAdres = currSession.FindObject<Adres>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_4"]));
                                if (adrAdres == null && (dtsl.Rows[i]["code1"].GetType() != typeof(DBNull))) adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", ((string)dtsl.Rows[i]["code1"]).Trim()));
                            }
                            else
                            {
                                if ((int)dtsl.Rows[i]["id_3"] > 0)
                                {
                                    adrAdres = currSession.FindObject<Adres>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_3"]));
                                    if (adrAdres == null && (dtsl.Rows[i]["code2"].GetType() != typeof(DBNull))) adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", ((string)dtsl.Rows[i]["code2"]).Trim()));
                                }
                                else
                                {
                                    if ((int)dtsl.Rows[i]["id_2"] > 0)
                                    {
                                        adrAdres = currSession.FindObject<Adres>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_2"]));
                                        if (adrAdres == null && (dtsl.Rows[i]["code3"].GetType() != typeof(DBNull))) adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", ((string)dtsl.Rows[i]["code3"]).Trim()));
                                    }
                                    else
                                    {
                                        if ((int)dtsl.Rows[i]["id_1"] > 0)
                                        {
                                            adrAdres = currSession.FindObject<Adres>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_1"]));
                                            if (adrAdres == null && (dtsl.Rows[i]["code4"].GetType() != typeof(DBNull))) adrAdres = currSession.FindObject<Adres>(new BinaryOperator("code", ((string)dtsl.Rows[i]["code4"]).Trim()));
                                        }
                                        else adrAdres = null;
                                    }
                                }
                            }
                        }

                        // A tip of П gives itype 1 and the first label. Any other value, blank
                        // included, gives itype 2 and the second label. farm1 comes from id_hoz.
                        colMove.Add(new Move(currSession)
                        {
                            old = (int)dtsl.Rows[i]["id"],
                            guid = Guid.NewGuid().ToString(),
                            mpurposet = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_osn"])),
                            itype = ((string)dtsl.Rows[i]["tip"]).Trim() == "П" ? 1 : 2,
                            type = ((string)dtsl.Rows[i]["tip"]).Trim() == "П" ? "Прибытие" : "Выбытие",
                            comment = ((string)dtsl.Rows[i]["coment"]).Trim(),
                            p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_mill"])),
                            farm1 = currSession.FindObject<Farmbase>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_hoz"])),
                            adres = adrAdres,
                            housen = ((string)dtsl.Rows[i]["dop1"]).Trim(),
                            buildingn = ((string)dtsl.Rows[i]["dop2"]).Trim(),
                            flatn = ((string)dtsl.Rows[i]["dop3"]).Trim()
                        });
                        if (dtsl.Rows[i]["datest"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datest"]) != new DateTime(1899, 12, 30)) colMove[i].date = Convert.ToDateTime(dtsl.Rows[i]["datest"]);
                    }
                    currSession.Save(colMove);
                    dtsl.Clear();
                    colMove.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Fills the People shells from sl_mil, left-joined to sl_adres_text on
                    // id_rod_adr so that each row carries the four birthplace texts. A person with
                    // no matching text row gets DBNull in those columns, which the string building
                    // below treats as empty.
                    dtsl = GetDataTable(Conn, string.Format("SELECT a.*, b.text_1, b.text_2, b.text_3, b.text_4 FROM {0} as a left join {1} as b on a.id_rod_adr = b.id_root ", "sl_mil", "sl_adres_text"));
                    adrAdres = new Adres();
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        Application.DoEvents();
                        txb.Text = i + " out of " + dtsl.Rows.Count + "in People";

                        objPeople = currSession.FindObject<People>(new BinaryOperator("old", dtsl.Rows[i]["id"]));
                        objPeople.name = ((string)dtsl.Rows[i]["kod"]).Trim();
                        objPeople.fname = ((string)dtsl.Rows[i]["namei"]).Trim();
                        objPeople.sname = ((string)dtsl.Rows[i]["namef"]).Trim();
                        objPeople.tname = ((string)dtsl.Rows[i]["nameo"]).Trim();
                        objPeople.snils = ((string)dtsl.Rows[i]["numstrah"]).Trim();
                        objPeople.inn = ((string)dtsl.Rows[i]["inn"]).Trim();
                        objPeople.okato = ((string)dtsl.Rows[i]["okato"]).Trim();
                        objPeople.ogrn = ((string)dtsl.Rows[i]["ogrh"]).Trim();
                        objPeople.taxpayer = ((string)dtsl.Rows[i]["status"]).Trim();
                        objPeople.mseries = ((string)dtsl.Rows[i]["medser"]).Trim();
                        objPeople.mnum = ((string)dtsl.Rows[i]["mednum"]).Trim();
                        objPeople.fvariation = (bool)dtsl.Rows[i]["bnamei"];
                        objPeople.svariation = (bool)dtsl.Rows[i]["bnamef"];
                        objPeople.tvariation = (bool)dtsl.Rows[i]["bnameo"];
                        // pol true gives the first sex label and false the second. fvariation,
                        // svariation and tvariation copy the bnamei, bnamef and bnameo flags.
                        objPeople.sex = (bool)dtsl.Rows[i]["pol"] ? "Мужской" : "Женский";
                        objPeople.judge = (bool)dtsl.Rows[i]["fl_sud"];
                        if (dtsl.Rows[i]["daterod"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["daterod"]) != new DateTime(1899, 12, 30)) objPeople.bdate = Convert.ToDateTime(dtsl.Rows[i]["daterod"]);

                        str = "";
                        // Columns 67 to 70 are read by position, not by name, so adding or
                        // removing a column in sl_mil shifts what is read. They are joined with
                        // the rule of the sl_adres_text stage. Worked case: A, B, DBNull and blank
                        // give A, B, which equals the longname given there to a level-1 node A, B.
                        // Any difference in text makes badres null.
                        for (int n = 1; n < 5; n++) if (str == "") str += dtsl.Rows[i][66 + n].GetType().Name == "DBNull" ? "" : ((string)dtsl.Rows[i][66 + n]).Trim();
                        else str += (dtsl.Rows[i][66 + n].GetType().Name == "DBNull" ? "" : ((string)dtsl.Rows[i][66 + n]).Trim() == "" ? "" : ", " + ((string)dtsl.Rows[i][66 + n]).Trim());

                        objPeople.badres = (Adres)currSession.FindObject(typeof(Adres), new BinaryOperator("longname", str));
                        objPeople.citizent = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_gra"]));
                        objPeople.nationt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_nac"]));
                        objPeople.statust = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_sempol"]));
                        // passport is the Document whose old equals id_pasport, one of the shells
                        // filled in the Document stage. A shell deleted there as empty gives null
                        // here.
                        objPeople.passport = currSession.FindObject<Document>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_pasport"]));

                        // Up to three more Documents are made for each person: idocument,
                        // pdocument and ldocument. Each is made unless its type id is -1 and its
                        // series, number and issuer text are all blank. The issuer is the TypeSpr
                        // with that sname when one exists; otherwise a new Given TypeSpr is
                        // created without a guid.
                        if (!((int)dtsl.Rows[i]["id_doctip"] == -1 && ((string)dtsl.Rows[i]["docseriy"]).Trim() == "" && ((string)dtsl.Rows[i]["docnum"]).Trim() == "" && ((string)dtsl.Rows[i]["docprim"]).Trim() == ""))
                        {
                            Document d = new Document(currSession) { guid = Guid.NewGuid().ToString(), p = objPeople, dtype = currSession.FindObject<DType>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_doctip"])), series = ((string)dtsl.Rows[i]["docseriy"]).Trim(), num = ((string)dtsl.Rows[i]["docnum"]).Trim() };
                            d.given = currSession.FindObject<TypeSpr>(new BinaryOperator("sname", ((string)dtsl.Rows[i]["docprim"]).Trim())) != null ? currSession.FindObject<TypeSpr>(new BinaryOperator("sname", ((string)dtsl.Rows[i]["docprim"]).Trim())) :
                                new TypeSpr(currSession) { sname = ((string)dtsl.Rows[i]["docprim"]).Trim(), fname = ((string)dtsl.Rows[i]["docprim"]).Trim(), type = "Given" };
                            objPeople.idocument = d;
                        }
                        // The date is applied only when idocument exists. pendate and lgtdate
                        // below follow the same rule for pdocument and ldocument.
                        if (objPeople.idocument != null && dtsl.Rows[i]["docdate"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["docdate"]) != new DateTime(1899, 12, 30)) objPeople.idocument.date = Convert.ToDateTime(dtsl.Rows[i]["docdate"]);

                        if (!((int)dtsl.Rows[i]["id_pentip"] == -1 && ((string)dtsl.Rows[i]["penseriy"]).Trim() == "" && ((string)dtsl.Rows[i]["pennum"]).Trim() == "" && ((string)dtsl.Rows[i]["penprim"]).Trim() == ""))
                        {
                            Document d = new Document(currSession) { guid = Guid.NewGuid().ToString(), p = objPeople, dtype = currSession.FindObject<DType>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_pentip"])), series = ((string)dtsl.Rows[i]["penseriy"]).Trim(), num = ((string)dtsl.Rows[i]["pennum"]).Trim() };
                            d.given = currSession.FindObject<TypeSpr>(new BinaryOperator("sname", ((string)dtsl.Rows[i]["penprim"]).Trim())) != null ? currSession.FindObject<TypeSpr>(new BinaryOperator("sname", ((string)dtsl.Rows[i]["penprim"]).Trim())) :
                                new TypeSpr(currSession) { sname = ((string)dtsl.Rows[i]["penprim"]).Trim(), fname = ((string)dtsl.Rows[i]["penprim"]).Trim(), type = "Given" };
                            objPeople.pdocument = d;
                        }
                        if (objPeople.pdocument != null && dtsl.Rows[i]["pendate"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["pendate"]) != new DateTime(1899, 12, 30)) objPeople.pdocument.date = Convert.ToDateTime(dtsl.Rows[i]["pendate"]);

                        if (!((int)dtsl.Rows[i]["id_lgttip"] == -1 && ((string)dtsl.Rows[i]["lgtseriy"]).Trim() == "" && ((string)dtsl.Rows[i]["lgtnum"]).Trim() == "" && ((string)dtsl.Rows[i]["lgtprim"]).Trim() == ""))
                        {
                            Document d = new Document(currSession) { guid = Guid.NewGuid().ToString(), p = objPeople, dtype = currSession.FindObject<DType>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_lgttip"])), series = ((string)dtsl.Rows[i]["lgtseriy"]).Trim(), num = ((string)dtsl.Rows[i]["lgtnum"]).Trim() };
                            d.given = currSession.FindObject<TypeSpr>(new BinaryOperator("sname", ((string)dtsl.Rows[i]["lgtprim"]).Trim())) != null ? currSession.FindObject<TypeSpr>(new BinaryOperator("sname", ((string)dtsl.Rows[i]["lgtprim"]).Trim())) :
                                new TypeSpr(currSession) { sname = ((string)dtsl.Rows[i]["lgtprim"]).Trim(), fname = ((string)dtsl.Rows[i]["lgtprim"]).Trim(), type = "Given" };
                            objPeople.ldocument = d;
                        }
                        if (objPeople.ldocument != null && dtsl.Rows[i]["lgtdate"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["lgtdate"]) != new DateTime(1899, 12, 30)) objPeople.ldocument.date = Convert.ToDateTime(dtsl.Rows[i]["lgtdate"]);

                        currSession.Save(objPeople);
                    }
                    dtsl.Clear();

                    pbc.PerformStep();
                    pbc.Update();

                    // Each Registration links a People shell by id_mill to a House shell by
                    // id_farmjilfond, with start and end dates. The House shell exists even when
                    // the House stage skipped its row.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "bk_farmjilfondpropiska"));
                    XPCollection<Registration> colRegistration = new XPCollection<Registration>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        colRegistration.Add(new Registration(currSession)
                        {
                            guid = Guid.NewGuid().ToString(),
                            old = (int)dtsl.Rows[i]["id"],
                            house = currSession.FindObject<House>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_farmjilfond"])),
                            p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_mill"]))
                        });
                        if (dtsl.Rows[i]["datest"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datest"]) != new DateTime(1899, 12, 30)) colRegistration[i].date1 = Convert.ToDateTime(dtsl.Rows[i]["datest"]);
                        if (dtsl.Rows[i]["datefn"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datefn"]) != new DateTime(1899, 12, 30)) colRegistration[i].date2 = Convert.ToDateTime(dtsl.Rows[i]["datefn"]);
                    }
                    currSession.Save(colRegistration);
                    dtsl.Clear();
                    colRegistration.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    pbc.PerformStep();
                    pbc.Update();

                    // Each Restriction links a Section shell by id_farmzm and a type by id_tipogr,
                    // and copies soder and coment.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "bk_farmzmogran"));
                    XPCollection<Restriction> colRestriction = new XPCollection<Restriction>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++) colRestriction.Add(new Restriction(currSession)
                    {
                        old = (int)dtsl.Rows[i]["id"],
                        guid = Guid.NewGuid().ToString(),
                        section = currSession.FindObject<Section>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_farmzm"])),
                        restrictiont = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_tipogr"])),
                        text = ((string)dtsl.Rows[i]["soder"]).Trim(),
                        comment = ((string)dtsl.Rows[i]["coment"]).Trim()
                    });
                    currSession.Save(colRestriction);
                    dtsl.Clear();
                    colRestriction.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Fills the Section shells from bk_farmzm. zmkat, zmtip and zmform give three
                    // TypeSpr references, and plottageall, plottagehome and summ are unboxed as
                    // double.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "bk_farmzm"));
                    Section objSection = new Section(currSession);

                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        Application.DoEvents();
                        txb.Text = i + " out of " + dtsl.Rows.Count + "in Section";

                        objSection = currSession.FindObject<Section>(new BinaryOperator("old", (int)dtsl.Rows[i]["id"]));
                        if (dtsl.Rows[i]["date"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["date"]) != new DateTime(1899, 12, 30)) objSection.date = Convert.ToDateTime(dtsl.Rows[i]["date"]);
                        objSection.num = ((string)dtsl.Rows[i]["num"]).Trim();
                        objSection.farm = currSession.FindObject<Farmbase>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_farm"]));
                        objSection.knum = ((string)dtsl.Rows[i]["kadnum"]).Trim();
                        objSection.main = (bool)dtsl.Rows[i]["osn"];
                        objSection.categoryt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["zmkat"]));
                        objSection.sectiont = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["zmtip"]));
                        objSection.formt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["zmform"]));
                        objSection.aarea = (double)dtsl.Rows[i]["plottageall"];
                        objSection.barea = (double)dtsl.Rows[i]["plottagehome"];
                        objSection.cost = (double)dtsl.Rows[i]["summ"];
                        objSection.comment = ((string)dtsl.Rows[i]["coment"]).Trim();
                        objSection.okato = ((string)dtsl.Rows[i]["okato"]).Trim();
                        objSection.landmark = ((string)dtsl.Rows[i]["orientir"]).Trim();
                        currSession.Save(objSection);
                    }
                    dtsl.Clear();

                    pbc.PerformStep();
                    pbc.Update();

                    // Each Service links a People shell by id_mill, takes its job and speciality
                    // types from id_dol and id_byc, and copies chast and bbt.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "sl_milwaruchslujba"));
                    XPCollection<Service> colService = new XPCollection<Service>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        colService.Add(new Service(currSession)
                        {
                            old = (int)dtsl.Rows[i]["id"],
                            guid = Guid.NewGuid().ToString(),
                            p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_mill"])),
                            unit = ((string)dtsl.Rows[i]["chast"]).Trim(),
                            jobt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_dol"])),
                            specialityt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_byc"])),
                            vvt = ((string)dtsl.Rows[i]["bbt"]).Trim()
                        });
                        if (dtsl.Rows[i]["datest"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datest"]) != new DateTime(1899, 12, 30)) colService[i].date1 = Convert.ToDateTime(dtsl.Rows[i]["datest"]);
                        if (dtsl.Rows[i]["datefn"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datefn"]) != new DateTime(1899, 12, 30)) colService[i].date2 = Convert.ToDateTime(dtsl.Rows[i]["datefn"]);
                    }
                    currSession.Save(colService);
                    dtsl.Clear();
                    colService.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Each SRight links a Section and a People shell, a right type, a DType and an
                    // issuer found by the docvedan sname, plus tax kind and category types, and
                    // unboxes four doubles.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "bk_farmzmprav"));
                    XPCollection<SRight> colSRight = new XPCollection<SRight>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        colSRight.Add(new SRight(currSession)
                        {
                            guid = Guid.NewGuid().ToString(),
                            old = (int)dtsl.Rows[i]["id"],
                            section = currSession.FindObject<Section>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_farmzm"])),
                            p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_mill"])),
                            rightt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_infpravosob"])),
                            part = (double)dtsl.Rows[i]["infdol"],
                            cost = (double)dtsl.Rows[i]["infsumma"],
                            dtype = currSession.FindObject<DType>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_doctip"])),
                            series = ((string)dtsl.Rows[i]["docser"]).Trim(),
                            num = ((string)dtsl.Rows[i]["docnum"]).Trim(),
                            given = currSession.FindObject<TypeSpr>(new BinaryOperator("sname", ((string)dtsl.Rows[i]["docvedan"]).Trim())),
                            area = (double)dtsl.Rows[i]["arenploch"],
                            taxt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_nalvid"])),
                            taxpayert = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_nalkat"])),
                            tax = (double)dtsl.Rows[i]["nalsumma"],
                            comment = ((string)dtsl.Rows[i]["coment"]).Trim()
                        });
                        if (dtsl.Rows[i]["docdate"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["docdate"]) != new DateTime(1899, 12, 30)) colSRight[i].date = Convert.ToDateTime(dtsl.Rows[i]["docdate"]);
                        // SRight carries four optional dates, each under the common null and
                        // sentinel rule: docdate, the arendatest to arendatefn range, and
                        // d_update.
                        if (dtsl.Rows[i]["arendatest"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["arendatest"]) != new DateTime(1899, 12, 30)) colSRight[i].date1 = Convert.ToDateTime(dtsl.Rows[i]["arendatest"]);
                        if (dtsl.Rows[i]["arendatefn"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["arendatefn"]) != new DateTime(1899, 12, 30)) colSRight[i].date2 = Convert.ToDateTime(dtsl.Rows[i]["arendatefn"]);
                        if (dtsl.Rows[i]["d_update"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["d_update"]) != new DateTime(1899, 12, 30)) colSRight[i].udate = Convert.ToDateTime(dtsl.Rows[i]["d_update"]);
                    }
                    currSession.Save(colSRight);
                    dtsl.Clear();
                    colSRight.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Training records have the same shape as Service: People by id_mill, job and
                    // speciality types from id_dol and id_byc, and chast and bbt copied.
                    dtsl = GetDataTable(Conn, string.Format("SELECT * FROM {0}", "sl_milwaruchsbor"));
                    XPCollection<Training> colTraining = new XPCollection<Training>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        colTraining.Add(new Training(currSession)
                        {
                            guid = Guid.NewGuid().ToString(),
                            old = (int)dtsl.Rows[i]["id"],
                            p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_mill"])),
                            unit = ((string)dtsl.Rows[i]["chast"]).Trim(),
                            jobt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_dol"])),
                            specialityt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_byc"])),
                            vvt = ((string)dtsl.Rows[i]["bbt"]).Trim()
                        });
                        if (dtsl.Rows[i]["datest"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datest"]) != new DateTime(1899, 12, 30)) colTraining[i].date1 = Convert.ToDateTime(dtsl.Rows[i]["datest"]);
                        if (dtsl.Rows[i]["datefn"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datefn"]) != new DateTime(1899, 12, 30)) colTraining[i].date2 = Convert.ToDateTime(dtsl.Rows[i]["datefn"]);
                    }
                    currSession.Save(colTraining);
                    dtsl.Clear();
                    colTraining.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Second sl_tip pass, which fills the TypeSpr shells created at the start.
                    // Rows skipped there find no shell and are ignored. type first takes the raw
                    // tip code, then the English name from the switch. A code not listed in the
                    // switch keeps its raw value. Worked case: tip Вод becomes Water.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "sl_tip"));
                    TypeSpr objTypeSpr = new TypeSpr(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        Application.DoEvents();
                        txb.Text = i + " out of " + dtsl.Rows.Count + "in Type";

                        objTypeSpr = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id"]));
                        if (objTypeSpr != null)
                        {
                            objTypeSpr.type = ((string)dtsl.Rows[i]["tip"]).Trim();
                            objTypeSpr.sname = ((string)dtsl.Rows[i]["kod"]).Trim();
                            objTypeSpr.fname = ((string)dtsl.Rows[i]["name"]).Trim();
                            objTypeSpr.info1 = ((string)dtsl.Rows[i]["dop"]).Trim();
                            objTypeSpr.info2 = ((string)dtsl.Rows[i]["dop2"]).Trim();
                            // dop3 is unboxed as double, unlike dop and dop2, which are read as
                            // text.
                            objTypeSpr.info3 = (double)dtsl.Rows[i]["dop3"];

                            switch (((string)dtsl.Rows[i]["tip"]).Trim())
                            {
                                case ("ВЖл"):
                                    {
                                        objTypeSpr.type = "House";
                                        break;
                                    }

                                case ("ВЗв"):
                                    {
                                        objTypeSpr.type = "Rank";
                                        break;
                                    }

                                case ("ВКн"):
                                    {
                                        objTypeSpr.type = "Book";
                                        break;
                                    }

                                case ("ВОб"):
                                    {
                                        objTypeSpr.type = "Education";
                                        break;
                                    }

                                case ("Вод"):
                                    {
                                        objTypeSpr.type = "Water";
                                        break;
                                    }

                                case ("ВСк"):
                                    {
                                        objTypeSpr.type = "Cattle";
                                        break;
                                    }

                                case ("ВТС"):
                                    {
                                        objTypeSpr.type = "Vehicle";
                                        break;
                                    }

                                case ("ВУС"):
                                    {
                                        objTypeSpr.type = "Speciality";
                                        break;
                                    }

                                case ("Газ"):
                                    {
                                        objTypeSpr.type = "Gas";
                                        break;
                                    }

                                case ("ГДк"):
                                    {
                                        objTypeSpr.type = "Dgroup";
                                        break;
                                    }

                                case ("Гра"):
                                    {
                                        objTypeSpr.type = "Citizen";
                                        break;
                                    }

                                case ("Дол"):
                                    {
                                        objTypeSpr.type = "Job";
                                        break;
                                    }

                                case ("ЖлФ"):
                                    {
                                        objTypeSpr.type = "Fund";
                                        break;
                                    }

                                case ("ЗмН"):
                                    {
                                        objTypeSpr.type = "Tax";
                                        break;
                                    }

                                case ("ИЗМ"):
                                    {
                                        objTypeSpr.type = "Mesure";
                                        break;
                                    }

                                case ("КГд"):
                                    {
                                        objTypeSpr.type = "Ability";
                                        break;
                                    }

                                case ("КЗм"):
                                    {
                                        objTypeSpr.type = "Category";
                                        break;
                                    }

                                case ("КЗП"):
                                    {
                                        objTypeSpr.type = "Purpose";
                                        break;
                                    }

                                case ("КЗп"):
                                    {
                                        objTypeSpr.type = "Reserve";
                                        break;
                                    }

                                case ("КНп"):
                                    {
                                        objTypeSpr.type = "Taxpayer";
                                        break;
                                    }

                                case ("МАв"):
                                    {
                                        objTypeSpr.type = "Model";
                                        break;
                                    }

                                case ("МКр"):
                                    {
                                        objTypeSpr.type = "Rmaterial";
                                        break;
                                    }

                                case ("МСт"):
                                    {
                                        objTypeSpr.type = "Wmaterial";
                                        break;
                                    }

                                case ("Нац"):
                                    {
                                        objTypeSpr.type = "Nation";
                                        break;
                                    }

                                case ("НКф"):
                                    {
                                        objTypeSpr.type = "Conflict";
                                        break;
                                    }

                                case ("НПо"):
                                    {
                                        objTypeSpr.type = "Building";
                                        break;
                                    }

                                case ("НУЗ"):
                                    {
                                        objTypeSpr.type = "College";
                                        break;
                                    }

                                case ("ОПр"):
                                    {
                                        objTypeSpr.type = "Mpurpose";
                                        break;
                                    }

                                case ("Орг"):
                                    {
                                        objTypeSpr.type = "Organization";
                                        break;
                                    }

                                case ("Ото"):
                                    {
                                        objTypeSpr.type = "Heat";
                                        break;
                                    }

                                case ("ПКт"):
                                    {
                                        objTypeSpr.type = "Culture";
                                        break;
                                    }

                                case ("ПОб"):
                                    {
                                        objTypeSpr.type = "Profile";
                                        break;
                                    }

                                case ("ПрС"):
                                    {
                                        objTypeSpr.type = "Right";
                                        break;
                                    }

                                case ("РдВ"):
                                    {
                                        objTypeSpr.type = "Group";
                                        break;
                                    }

                                case ("Род"):
                                    {
                                        objTypeSpr.type = "Relation";
                                        break;
                                    }

                                case ("СПл"):
                                    {
                                        objTypeSpr.type = "Status";
                                        break;
                                    }

                                case ("СПр"):
                                    {
                                        objTypeSpr.type = "Structure";
                                        break;
                                    }

                                case ("ТГО"):
                                    {
                                        // These TypeSpr get the same type value, Adres, as the
                                        // abbreviation types created in GetStreetsTable, so
                                        // lookups by type Adres see both.
                                        objTypeSpr.type = "Adres";
                                        break;
                                    }

                                case ("ТЗУ"):
                                    {
                                        objTypeSpr.type = "Section";
                                        break;
                                    }

                                case ("ТОб"):
                                    {
                                        objTypeSpr.type = "Duty";
                                        break;
                                    }

                                case ("ТОг"):
                                    {
                                        objTypeSpr.type = "Restriction";
                                        break;
                                    }

                                case ("ТСт"):
                                    {
                                        objTypeSpr.type = "Hbuilding";
                                        break;
                                    }

                                case ("ТСу"):
                                    {
                                        objTypeSpr.type = "Land";
                                        break;
                                    }

                                case ("ТФн"):
                                    {
                                        objTypeSpr.type = "Foundation";
                                        break;
                                    }

                                case ("ФИс"):
                                    {
                                        objTypeSpr.type = "Form";
                                        break;
                                    }

                                case ("Эле"):
                                    {
                                        objTypeSpr.type = "Electricity";
                                        break;
                                    }
                            }
                            currSession.Save(objTypeSpr);
                        }
                    }
                    dtsl.Clear();

                    pbc.PerformStep();
                    pbc.Update();

                    // Each sl_slovar row becomes a Variation holding text1, text2 and tip. No old
                    // is kept, so nothing later can find these by source id.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "sl_slovar"));
                    XPCollection<Variation> colVariation = new XPCollection<Variation>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++) colVariation.Add(new Variation(currSession) { guid = Guid.NewGuid().ToString(), text = ((string)dtsl.Rows[i]["text1"]).Trim(), variation = ((string)dtsl.Rows[i]["text2"]).Trim(), letter = ((string)dtsl.Rows[i]["tip"]).Trim() });
                    currSession.Save(colVariation);
                    dtsl.Clear();
                    colVariation.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Each Vehicle links a Farmbase shell by id_farm and its kind and model types,
                    // and copies gosnum and coment, with start and end dates.
                    dtsl = GetDataTable(Conn, String.Format("SELECT * FROM {0}", "bk_farmtransp"));
                    XPCollection<Vehicle> colVehicle = new XPCollection<Vehicle>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        colVehicle.Add(new Vehicle(currSession)
                        {
                            guid = Guid.NewGuid().ToString(),
                            old = (int)dtsl.Rows[i]["id"],
                            farm = currSession.FindObject<Farmbase>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_farm"])),
                            vehiclet = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_vidtrensp"])),
                            modelt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["id_model"])),
                            num = ((string)dtsl.Rows[i]["gosnum"]).Trim(),
                            comment = ((string)dtsl.Rows[i]["coment"]).Trim()
                        });
                        if (dtsl.Rows[i]["datest"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datest"]) != new DateTime(1899, 12, 30)) colVehicle[i].date1 = Convert.ToDateTime(dtsl.Rows[i]["datest"]);
                        if (dtsl.Rows[i]["datefn"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["datefn"]) != new DateTime(1899, 12, 30)) colVehicle[i].date2 = Convert.ToDateTime(dtsl.Rows[i]["datefn"]);
                    }
                    currSession.Save(colVehicle);
                    dtsl.Clear();
                    colVehicle.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // ZAGS records come from ml_zags_doc, left-joined to sl_adres_text on
                    // mil1_adr_rod for the birthplace texts.
                    dtsl = GetDataTable(Conn, string.Format("SELECT a.*, b.text_1, b.text_2, b.text_3, b.text_4 FROM {0} as a left join {1} as b on a.mil1_adr_rod = b.id_root ", "ml_zags_doc", "sl_adres_text"));
                    XPCollection<ZAGS> colZAGS = new XPCollection<ZAGS>(currSession);
                    for (int i = 0; i < dtsl.Rows.Count; i++)
                    {
                        str = "";
                        // The birthplace string is built only when the result has more than 25
                        // columns. It uses positions 24 to 27 and the same joining rule as the
                        // People stage; otherwise str stays empty.
                        if (dtsl.Columns.Count > 25)
                        {
                            for (int n = 1; n < 5; n++) if (str == "") str += dtsl.Rows[i][23 + n].GetType().Name == "DBNull" ? "" : ((string)dtsl.Rows[i][23 + n]).Trim();
                                else str += (dtsl.Rows[i][23 + n].GetType().Name == "DBNull" ? "" : (((string)dtsl.Rows[i][23 + n]).Trim() == "" ? "" : ", " + ((string)dtsl.Rows[i][23 + n]).Trim()));
                        }

                        // In the initializer, a DBNull date becomes new DateTime(), which is
                        // DateTime.MinValue. Any other value is cast directly, so these three
                        // columns must arrive as DateTime.
                        colZAGS.Add(new ZAGS(currSession)
                        {
                            guid = Guid.NewGuid().ToString(),
                            old = (int)dtsl.Rows[i]["id"],
                            code = ((string)dtsl.Rows[i]["doc_kod"]).Trim(),
                            dseries = ((string)dtsl.Rows[i]["doc_sernum"]).Trim(),
                            aseries = ((string)dtsl.Rows[i]["act_sernum"]).Trim(),
                            onames1 = ((string)dtsl.Rows[i]["mil1_namef_old"]).Trim(),
                            names1 = ((string)dtsl.Rows[i]["mil1_namef"]).Trim(),
                            namef1 = ((string)dtsl.Rows[i]["mil1_namei"]).Trim(),
                            namet1 = ((string)dtsl.Rows[i]["mil1_nameo"]).Trim(),
                            onames2 = ((string)dtsl.Rows[i]["mil2_namef_old"]).Trim(),
                            names2 = ((string)dtsl.Rows[i]["mil2_namef"]).Trim(),
                            rplace = ((string)dtsl.Rows[i]["cadres"]).Trim(),
                            ddate = dtsl.Rows[i]["doc_date"].GetType() == typeof(DBNull) ? new DateTime() : (DateTime)dtsl.Rows[i]["doc_date"],
                            adate=dtsl.Rows[i]["act_date"].GetType() == typeof(DBNull) ? new DateTime() : (DateTime)dtsl.Rows[i]["act_date"],
                            bdate = dtsl.Rows[i]["mil1_daterod"].GetType() == typeof(DBNull) ? new DateTime() : (DateTime)dtsl.Rows[i]["mil1_daterod"],
                            p1 = currSession.FindObject<People>(new BinaryOperator("old",(int)dtsl.Rows[i]["id_mil1"])),
                            p2 = currSession.FindObject<People>(new BinaryOperator("old",(int)dtsl.Rows[i]["id_mil2"])),
                            sex=(bool)dtsl.Rows[i]["mil1_pol"],
                            citizent = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["mil1_id_gra"])),
                            nationt = currSession.FindObject<TypeSpr>(new BinaryOperator("old", (int)dtsl.Rows[i]["mil1_id_nac"])),
                            bplace = (Adres)currSession.FindObject(typeof(Adres), new BinaryOperator("longname", str))
                        });
                        if (dtsl.Rows[i]["doc_date"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["doc_date"]) != new DateTime(1899, 12, 30)) colZAGS[i].ddate = Convert.ToDateTime(dtsl.Rows[i]["doc_date"]);
                        if (dtsl.Rows[i]["act_date"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["act_date"]) != new DateTime(1899, 12, 30)) colZAGS[i].adate = Convert.ToDateTime(dtsl.Rows[i]["act_date"]);
                        if (dtsl.Rows[i]["mil1_daterod"].GetType() != typeof(DBNull) && Convert.ToDateTime(dtsl.Rows[i]["mil1_daterod"]) != new DateTime(1899, 12, 30)) colZAGS[i].bdate = Convert.ToDateTime(dtsl.Rows[i]["mil1_daterod"]);
                    }

                    currSession.Save(colZAGS);
                    dtsl.Clear();
                    colZAGS.Dispose();

                    pbc.PerformStep();
                    pbc.Update();

                    // Creates child books. For each Book, a farm of that book whose address is at
                    // level 7 yields a child Book named after the address fname, with parent set
                    // to the book and old set to the address Oid. No child is created when
                    // FindObject finds one with that name and parent. A farm whose address is at
                    // another level adds nothing.
                    colBook = new XPCollection<Book>(currSession);
                    XPCollection<Book> colSubBook = new XPCollection<Book>(currSession);
                    Adres farmAdres = null;
                    foreach (Book objBook in colBook)
                    {
                        colFarmbase = new XPCollection<Farmbase>(currSession, new BinaryOperator("book", objBook));
                        foreach (Farmbase objFarm in colFarmbase)
                        {
                            if (objFarm.adres != null)
                            {
                                farmAdres = objFarm.adres;
                                if (farmAdres.level == 7 && currSession.FindObject<Book>(CriteriaOperator.And(new BinaryOperator("name", objFarm.adres.fname), new BinaryOperator("parent", objBook))) == null)
                                {
                                    colSubBook.Add(new Book(currSession) { guid = Guid.NewGuid().ToString(), name = farmAdres.fname, old = farmAdres.Oid, parent = objBook });
                                    // The whole colSubBook collection is saved after each
                                    // addition, not once at the end.
                                    currSession.Save(colSubBook);
                                }
                            }
                        }
                    }
                    colBook.Dispose();
                    colSubBook.Dispose();

                    // Recomputes longname through ToStringSess for each Adres whose longname is
                    // still null, such as the Adres shells created here from sl_geograf. Nodes
                    // created in the sl_adres_text stage already have a longname and keep it.
                    colAdres = new XPCollection<Adres>(currSession, new NullOperator("longname"));
                    foreach (Adres objAdr in colAdres)
                    {
                        objAdr.longname = objAdr.ToStringSess(currSession);
                    }
                    currSession.Save(colAdres);
                    colAdres.Dispose();

                    // Each Cattle that has a type gets cattlecategoryt: the TypeSpr of type
                    // CattleCategory whose info1 equals that type's info2. The Vehicle loop below
                    // does the same with VehicleCategory. No stage above sets either type name, so
                    // without such entries the category stays null.
                    colCattle = new XPCollection<Cattle>(currSession);
                    foreach (Cattle objCattle in colCattle)
                    {
                        if (objCattle.cattlet != null) objCattle.cattlecategoryt = currSession.FindObject<TypeSpr>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("type", "CattleCategory"), new BinaryOperator("info1", objCattle.cattlet.info2)));
                    }
                    currSession.Save(colCattle);

                    colVehicle = new XPCollection<Vehicle>(currSession);
                    foreach (Vehicle objVehicle in colVehicle)
                    {
                        if (objVehicle.vehiclet != null) objVehicle.vehiclecategoryt = currSession.FindObject<TypeSpr>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("type", "VehicleCategory"), new BinaryOperator("info1", objVehicle.vehiclet.info2)));
                    }
                    currSession.Save(colVehicle);

                    // Runs two follow-up steps within the same conversion. FillBookAdres uses this
                    // session. SetResidents receives the chosen folder, so it skips its dialog and
                    // opens its own connection and session.
                    FillBookAdres(currSession);
                    SetResidents(fbd.SelectedPath);

                    DevExpress.XtraEditors.XtraMessageBox.Show("OK");

                    currSession.Disconnect();
                }
            }
        }

        /// <summary>
        /// Links books to the parents of their farms' addresses. For each Farmbase with both an
        /// address and a book, the Adres whose guid equals the farm address's parent_guid is
        /// attached to the book as a BookAdres of type town. No link is added when FindObject
        /// already finds that book and address pair. A farm address without a parent Adres adds
        /// nothing.
        /// </summary>
        public void FillBookAdres(Session sess)
        {
            Adres adr = new Adres();
            BookAdres objBookAdres = new BookAdres();
            XPCollection<Farmbase> colFarmbase = new XPCollection<Farmbase>(sess);
            foreach (Farmbase objFarm in colFarmbase) if (objFarm.adres != null && objFarm.book != null)
                {
                    adr = sess.FindObject<Adres>(new BinaryOperator("guid", objFarm.adres.parent_guid));
                    // The duplicate check follows the property paths book.Oid and adres.Oid, so it
                    // compares keys rather than object instances.
                    if (adr != null && sess.FindObject<BookAdres>(new GroupOperator(GroupOperatorType.And, new BinaryOperator("book.Oid", objFarm.book.Oid), new BinaryOperator("adres.Oid", adr.Oid))) == null)
                    {
                        objBookAdres = new BookAdres(sess) { guid = Guid.NewGuid().ToString(), adres = adr, type = "town", book = sess.GetObjectByKey<Book>(objFarm.book.Oid) };
                        sess.Save(objBookAdres);
                    }
                }
        }

        /// <summary>
        /// Imports the FIAS Regions table from a FIAS folder under the current working directory
        /// into Regions objects. It then removes Business objects that have no p. Before reading,
        /// the DBF header byte is forced to 38.
        /// </summary>
        public void GetRegionTable()
        {
            string tableName = "Regions";
            // Worked case: a header byte of 135 differs from 38, so SetDbfCodepage is called with
            // 38. GetByteCodePage has no case for 38, so its default returns 38, and that byte is
            // written. A byte already equal to 38 is left alone.
            if (!GetDbfCodepage(Path.Combine(Directory.GetCurrentDirectory(), "FIAS", tableName + ".DBF")).Equals((byte)38))
            {
                SetDbfCodepage(Path.Combine(Directory.GetCurrentDirectory(), "FIAS", tableName + ".DBF"), 38);
            }

            OleDbConnection Conn = OleDbConn(Path.Combine(Directory.GetCurrentDirectory(), "FIAS"));
            Conn.Open();

            DataTable dtbl = new DataTable();
            try
            {
                dtbl = GetDataTable(Conn, String.Format("SELECT * FROM {0} ORDER BY formalname", tableName));
            }
            catch (Exception ex)
            {
                // A query failure is only recorded here. The method carries on with an empty
                // table, so no Regions are added, yet the Business clean-up below still runs.
                ErrorMessage = ex.Message;
            }
            finally
            {
                Conn.Close();
            }

            try
            {
                using (Session currSession = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    XPCollection<Regions> colRegions = new XPCollection<Regions>(currSession);
                    for (int i = 0; i < dtbl.Rows.Count; i++)
                    {
                        // beingused and bydefault are both true only for a region whose trimmed
                        // shortcode is 54; every other region gets false for both.
                        colRegions.Add(new Regions(currSession)
                        {
                            aoguid = ((string)dtbl.Rows[i]["aoguid"]).Trim(),
                            formalname = ((string)dtbl.Rows[i]["formalname"]).Trim(),
                            shortname = ((string)dtbl.Rows[i]["shortname"]).Trim(),
                            shortcode = ((string)dtbl.Rows[i]["shortcode"]).Trim(),
                            beingused = ((string)dtbl.Rows[i]["shortcode"]).Trim() == "54",
                            bydefault = ((string)dtbl.Rows[i]["shortcode"]).Trim() == "54"
                        });
                    }
                    currSession.Save(colRegions);

                    // Deletes and purges every Business whose p is null, for example sl_status
                    // rows in ConvertBase whose id_mil matched no People.
                    XPCollection<Business> colBusiness = new XPCollection<Business>(currSession, new NullOperator("p"));
                    currSession.Delete(colBusiness);
                    currSession.PurgeDeletedObjects();
                    currSession.Disconnect();
                    GC.Collect();
                }
                dtbl.Clear();
                GC.Collect();
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                XtraMessageBox.Show(ErrorMessage);
            }
        }

        /// <summary>
        /// Sets the resident flag on Farmlist records from the proj column of sl_mil. With no path
        /// argument it asks for a folder; ConvertBase passes its own folder, so no dialog appears.
        /// An empty or cancelled choice does nothing.
        /// </summary>
        public void SetResidents(string path="")
        {
            if (path == "")
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.ShowDialog();
                path = fbd.SelectedPath;
            }
            if (path != "")
            {
                OleDbConnection Conn = new OleDbConnection();
                Conn = OleDbConn(Path.GetFullPath(path));
                Conn.Open();

                using (Conn)
                using (Session currSession = SOLRILIAGlobal.oXpo.Get_Session())
                {
                    DataTable dtsl = new DataTable();
                    dtsl = GetDataTable(Conn, String.Format("SELECT id, proj FROM {0}", "sl_mil"));
                    //сначала указываем всех живущих на адресе 
                    People p = null;
                    for (int i = 0; i< dtsl.Rows.Count;i++)
                    {
                        p = null;
                        // People are matched by old, so this step needs the People created by
                        // ConvertBase. Ids with no People are skipped.
                        p = currSession.FindObject<People>(new BinaryOperator("old", (int)dtsl.Rows[i]["id"]));
                        if (p != null)
                        {
                            foreach(Farmlist fl in new XPCollection<Farmlist>(currSession, new BinaryOperator("p", p)))
                            {
                                // Each Farmlist of this person gets resident set to the negation
                                // of proj: proj true gives false, and proj false gives true. All
                                // of one person's Farmlist rows therefore carry the same value.
                                fl.resident = ((bool)dtsl.Rows[i]["proj"]==false);
                                currSession.Save(fl);
                            }
                        }
                    }
                }
            }
        }
    }
}
