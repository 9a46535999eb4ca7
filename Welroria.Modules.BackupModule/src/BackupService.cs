/*
 * Backs up every entity table, found by reflection over a context's DbSet properties, into one
 * file per table in a folder, and restores the database from such a folder. Each file is named
 * "index-TypeName.dordarendb". The index puts the tables of FirstTables first, in their listed
 * order. A file holds either a TextFileWorkspace store or a script of INSERT statements, depending
 * on QBackupQuery.InsertCommand. Restore reads the indexes back from the file names, empties the
 * tables while walking the files from high index to low, then refills them from low to high. The
 * per-table generic methods are reached by name through MakeGenericMethod and rely on the Tables
 * field and LocalSettings.EnabledCompany being set first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity;
using System.Linq;
using System.IO;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using System.Text.RegularExpressions;

using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Text;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Infrastructure.Data.Model.Plasiyer;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Services;
using Welroria.Services.LoggingService;
using Welroria.Persistance.Data;
using Welroria.Business.Convert;
namespace Welroria.Modules.BackupModule
{
    /// <summary>
    /// Exported to MEF composition under the IBackupModule contract.
    /// </summary>
    [Export(typeof(IBackupModule))]
    public class BackupService : IBackupModule
    {


        /// <summary>
        /// 
        /// Verileri kaydeder
        /// 
        /// </summary>
        public QBackupResponse BackupDatabase(QBackupQuery Query)
        {
            QBackupResponse result = new QBackupResponse();
            try
            {
                // Tables is refilled on every call from a fresh context, so the loop below always
                // covers the current set of DbSet types.
                Tables = new TP().GetDbSetProperties(new WelroriaContext(false, "TEST", false, false));
                // The generic helpers read LocalSettings.EnabledCompany.DBType, so a missing
                // company is refused here before any file is touched.
                if (LocalSettings.EnabledCompany == null)
                {
                    result.ErrorMessage = "Lütfen şirket seçiniz";
                    result.Successful = false;
                    return result;
                }
                if (!Directory.Exists(Query.Path))
                {
                    Directory.CreateDirectory(Query.Path);
                }

                // Each table has its own try/catch, so one failing table does not stop the rest;
                // ErrorMessage keeps only the last failing table's name.
                foreach (Type item in Tables)
                {

                    try
                    {
                        if (Query.SetLoadingValue != null)
                        {
                            Query.SetLoadingValue.Invoke(string.Format("{0} tablosu yedeği alınıyor...", item.Name));
                        }
                        // A listed table takes its FirstTables position; any other table is pushed
                        // past the whole list. With 26 listed types, a type at position 5 of
                        // Tables gets 26 + 5 = 31, while TBL_SUBE gets 0.
                        int index = FirstTables.IndexOf(item);
                        if (index == -1)
                        {
                            index = FirstTables.Count + Tables.IndexOf(item);
                        }
                        // The name is folder + "//" + index + "-" + type name, e.g.
                        // "C:\b//3-TBL_DEPO.dordarendb". RestoreDatabase strips the separators and
                        // splits on '-' to read it back.
                        var pathTables = string.Format("{1}//{2}-{0}.dordarendb", item.Name
                            , Query.Path, index);
                        // Stale output is removed first, so a table that writes nothing leaves no
                        // file behind.
                        if (File.Exists(pathTables))
                        {
                            File.Delete(pathTables);
                        }
                        if (Query.InsertCommand)
                        {
                            // The method is looked up by its string name, so renaming
                            // StartBackupInsertCommand breaks this call at run time.
                            typeof(BackupService).GetMethod("StartBackupInsertCommand").MakeGenericMethod(item).Invoke(this, new object[] { pathTables });
                        }
                        else
                        {
                            TextFileWorkspace text = new TextFileWorkspace(pathTables, false);
                            typeof(BackupService).GetMethod("StartBackup").MakeGenericMethod(item).Invoke(this, new object[] { text });
                            // A failed write becomes an IOException carrying the path, which the
                            // per-table catch logs and reports.
                            if (!text.CommitChanges())
                            {
                                throw new IOException(pathTables);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        Logger.WriteLog(ex, "BackupDatabase", null, false);
                        result.ErrorMessage = string.Format("{0} tablosu yedeği alınamadı. Log dosyalarını inceleyiniz.", item.Name);
                    }
                }

                // Success is reported only when no table set an error message.
                result.Successful = result.ErrorMessage == null;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "BackupDatabase", null, false);
                result.ErrorMessage = ex.Message;
                result.Successful = false;
            }
            return result;
        }
        /// <summary>
        /// 
        /// Verileri getirir
        /// 
        /// </summary>
        public QBackupResponse RestoreDatabase(QBackupQuery Query)
        {
            QBackupResponse result = new QBackupResponse();
            // Starts true; each failing table or batch clears it, but the remaining tables are
            // still processed.
            result.Successful = true;
            try
            {
                Tables = new TP().GetDbSetProperties(new WelroriaContext(false, "TEST", false, false));
                // Every file in the folder is parsed, so the folder must contain only files named
                // "index-name".
                string[] files = Directory.GetFiles(Query.Path);
                Tables = new TP().GetDbSetProperties(new WelroriaContext(false, "TEST", false, false));
                List<FileClass> fileIndexes = new List<FileClass>();
                try
                {
                    foreach (string path in files)
                    {
                        // Removes the folder path and every separator to get the bare name.
                        // "C:\b\3-TBL_DEPO.dordarendb" becomes "3-TBL_DEPO.dordarendb", giving
                        // Index 3 and FileName "TBL_DEPO.dordarendb".
                        string name = path.Replace(Query.Path, "").Replace("//", "").Replace("\\", "").Replace("/", "");
                        int index = Convert.ToInt32(name.Split('-')[0]);
                        string i = name.Split('-')[1];
                        fileIndexes.Add(new FileClass { FileName = i, Index = index });
                    }
                }
                catch
                {
                    // Any bad name aborts the whole restore through the outer catch, before a
                    // single table has been emptied.
                    throw new Exception("Dosya isimlerinde hata var.");
                }
                // The delete pass runs from the highest index down, so the listed parent tables,
                // which have the low indexes, come last.
                foreach (var item in fileIndexes.OrderByDescending(x => x.Index))
                {
                    var pathTables = item.FileName;

                    if (Query.SetLoadingValue != null)
                    {
                        Query.SetLoadingValue.Invoke(string.Format("{0} tablo'da verisi kontrol ediliyor....", pathTables.Replace(Query.Path, string.Empty).Replace(".dordarendb", string.Empty).Replace("\\", string.Empty).Replace("/", string.Empty)));
                    }
                    // The workspace opened here is kept on the FileClass and reused by the insert
                    // pass below.
                    TextFileWorkspace text = new TextFileWorkspace(Query.Path + "//" + item.Index + "-" + pathTables, false);
                    foreach (var tableType in Tables)
                    {
                        // With InsertCommand the workspace argument is null, which makes DeleteAll
                        // empty every table on each file's pass. Otherwise DeleteAll skips a table
                        // whose rows this workspace does not hold.
                        typeof(BackupService).GetMethod("DeleteAll").MakeGenericMethod(tableType).Invoke(this, new object[] { Query.InsertCommand ? null : text });
                    }
                    item.FileWorkspace = text;

                    if (Query.SetLoadingValue != null)
                    {
                        Query.SetLoadingValue.Invoke(string.Format("{0} tablo silindi....", pathTables.Replace(Query.Path, string.Empty).Replace(".dordarendb", string.Empty).Replace("\\", string.Empty).Replace("/", string.Empty)));
                    }

                }
                // On MySQL the foreign key checks stay off for the whole insert pass and are
                // switched back on after it.
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySql)
                {
                    AppServices.WorkspaceDbNone.ExecuteCommand("SET FOREIGN_KEY_CHECKS=0;");
                }

                // The insert pass runs from the lowest index up, so the FirstTables entries are
                // filled before the tables that follow them.
                foreach (var fileObj in fileIndexes.OrderBy(x => x.Index))
                {
                    var pathTables = fileObj.FileName;

                    if (Query.SetLoadingValue != null)
                    {
                        Query.SetLoadingValue.Invoke(string.Format("{0} tablo içeriye alınıyor...", pathTables.Replace(Query.Path, string.Empty).Replace(".dordarendb", string.Empty).Replace("\\", string.Empty).Replace("/", string.Empty)));
                    }
                    if (Query.InsertCommand)
                    {
                        string text = File.ReadAllText(Query.Path + "//" + fileObj.Index + "-" + fileObj.FileName);
                        // The " ;" separator matches what CreateTableInsertCommand writes.
                        // statements[0] is the header statement (identity_insert on, or the MySQL
                        // foreign key switch). The middle pieces are INSERTs, and the last piece
                        // is the footer.
                        var statements = Regex.Split(text, " ;");
                        // Large scripts run in batches of 10 pieces, each prefixed with the header
                        // statement so it is in force for that batch. With 250 pieces this runs 25
                        // batches.
                        if (statements.Length > 100)
                        {
                            int skp = 0;
                            int take = 10;
                            while (true)
                            {
                                // skp counts batches already sent, so batch n starts at piece n *
                                // 10.
                                var batch = statements.Skip(skp * take).Take(take).ToList();
                                if (batch.Count == 0)
                                {
                                    break;
                                }
                                var batchText = new StringBuilder();
                                foreach (var statement in batch)
                                {
                                    batchText.Append(statement + ";");
                                }
                                skp++;
                                // A failed batch is logged and marks the result failed, but the
                                // following batches still run.
                                if (!AppServices.WorkspaceDbNone.ExecuteCommand(statements[0] + ";" + batchText.ToString() + ";"))
                                {
                                    result.Successful = false;
                                    Logger.WriteLog(new Exception(statements[0] + ";" + batchText.ToString() + ";"), "RestoreDatabase", string.Format("{0} tablo içeriye alınamadı. Log dosyalarını inceleyiniz.", pathTables.Replace(Query.Path, string.Empty).Replace(".dordarendb", string.Empty).Replace("\\", string.Empty).Replace("/", string.Empty)), true);
                                }
                            }
                        }
                        else
                        {
                            // Small scripts run as a single command containing the whole file
                            // text.
                            if (!AppServices.WorkspaceDbNone.ExecuteCommand(text))
                            {
                                // Only the header statement is put into the logged exception, not
                                // the whole script.
                                Exception e = new Exception(statements[0]);
                                result.Successful = false;
                                Logger.WriteLog(e, "RestoreDatabase", string.Format("{0} tablo içeriye alınamadı. Log dosyalarını inceleyiniz.", pathTables.Replace(Query.Path, string.Empty).Replace(".dordarendb", string.Empty).Replace("\\", string.Empty).Replace("/", string.Empty)), true);
                            }

                        }
                    }
                    else
                    {
                        foreach (var item in Tables)
                        {
                            // StartRestore is called for every table type against this file's
                            // workspace. Types with no rows in it return true at once.
                            if (!Convert.ToBoolean(typeof(BackupService).GetMethod("StartRestore").MakeGenericMethod(item).Invoke(this, new object[] { fileObj.FileWorkspace, Query })))
                            {
                                result.Successful = false;
                                Logger.WriteLog((Exception)null, "RestoreDatabase", string.Format("{0} tablo içeriye alınamadı. Log dosyalarını inceleyiniz.", pathTables.Replace(Query.Path, string.Empty).Replace(".dordarendb", string.Empty).Replace("\\", string.Empty).Replace("/", string.Empty)), true);
                            }
                        }
                    }
                }
                if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySql)
                {
                    AppServices.WorkspaceDbNone.ExecuteCommand("SET FOREIGN_KEY_CHECKS=1;");
                }
            }
            catch (Exception ex)
            {

                Logger.WriteLog(ex, "RestoreDatabase", "", true);
                result.Successful = false;
                result.ErrorMessage = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Holds the index and file name parsed from one backup file. FileWorkspace is set by the
        /// delete pass and read by the insert pass.
        /// </summary>
        public class FileClass
        {
            public string FileName { get; set; }
            public int Index { get; set; }
            public TextFileWorkspace FileWorkspace { get; set; }
        }

        /// <summary>
        /// Entity types found on the context. Each public call refills it before the per-table
        /// loops use it.
        /// </summary>
        List<Type> Tables = new List<Type>();
        /// <summary>
        /// The order here sets the file index: listed tables get indexes 0 to 25, are restored
        /// before all others and are emptied after them.
        /// </summary>
        List<Type> FirstTables = new List<Type>() {
            typeof (TBL_SUBE),
            typeof (TBL_TERMINAL),
            typeof (TBL_PARAMETRE),
            typeof (TBL_PARA_BIRIMI),
            typeof (TBL_DEPO),
            typeof (TBL_PLASIYER),
            typeof (TBL_KASA),
            typeof (TBL_TERMINAL_KASA),
            typeof (TBL_KULLANICI),
            typeof (TBL_KULLANICI_YETKI),
            typeof (TBL_CARI_FIYATTIPI),
            typeof (TBL_CARI),
            typeof (TBL_KASA_TAKSIT),
            typeof (TBL_URUN_BIRIM),
            typeof (TBL_URUN_GRUP),
            typeof (TBL_URUN),
            typeof (TBL_URUN_RECETE_LISTE),
            typeof (TBL_SORUMLULUK_MERKEZI),
            typeof (TBL_URUN_LOTPARTI),
            typeof (TBL_MASA_YER),
            typeof (TBL_MASA),
            typeof (TBL_EVRAK),
             typeof (TBL_CARI_HESAP_HAREKET),
             typeof (TBL_URUN_HAREKET),
              typeof (TBL_URUN_HAREKET_OZET),
             typeof (TBL_YAZICI_SABLON),
        };
        public class TableData
        {
            public string data { get; set; }
        }
        /// <summary>
        /// Returns true without deleting when a workspace is given and holds no rows of T; a null
        /// workspace always deletes. The table name comes from T's [Table] attribute.
        /// </summary>
        public bool DeleteAll<T>(TextFileWorkspace text) where T : class
        {
            if (text != null && text.All<T>().ToList().Count == 0)
            {
                return true;
            }

            string tableName = "";
            var attributeArray = typeof(T).GetCustomAttributes(typeof(TableAttribute), false);
            if (attributeArray.Count() > 0)
            {
                TableAttribute tableattributeName = attributeArray.First() as TableAttribute;
                tableName = tableattributeName.Name;
            }
            // MySQL refuses to delete a row that another table's row still points at: every table is
            // emptied here, in no such order, so the checks are off for this statement alone.
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.MySql)
            {
                return AppServices.WorkspaceDbNone.ExecuteCommand(string.Format("SET FOREIGN_KEY_CHECKS=0; DELETE FROM {0}; SET FOREIGN_KEY_CHECKS=1;", tableName));
            }
            return AppServices.WorkspaceDbNone.ExecuteCommand(string.Format("DELETE FROM {0}", tableName));
        }
        /// <summary>
        /// Re-adds the backed-up rows of T so that each row keeps its original Id, reseeding the
        /// identity wherever the Ids jump.
        /// </summary>
        public bool StartRestore<T>(TextFileWorkspace text, QBackupQuery Query) where T : class, IEntity
        {
            var list = text.All<T>().ToList();
            if (list.Count == 0)
            {
                return true;
            }
            int saveCount = 0;
            string tableName = "";
            var attributeArray = typeof(T).GetCustomAttributes(typeof(TableAttribute), false);
            if (attributeArray.Count() > 0)
            {
                TableAttribute tableattributeName = attributeArray.First() as TableAttribute;
                tableName = tableattributeName.Name;
            }
            // On SQL Server the table's constraints are off while rows go in. They are re-enabled
            // at the end WITH CHECK, which also validates the inserted rows.
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.Mssql)
            {
                Welroria.Services.AppServices.WorkspaceDbNone.ExecuteCommand(string.Format("ALTER TABLE {0} NOCHECK CONSTRAINT ALL", tableName));
            }
            if (Query.SetLoadingValue != null)
            {
                Query.SetLoadingValue.Invoke(string.Format("{0} tablosu veriler ekleniyor...", tableName));
            }
            int say = 0;
            int lastId = -1;
            // Ids already present in the table, read once before the loop. Rows whose Id is in
            // this list never trigger a reseed.
            var query = Dao.Select<T, int>(x => x.Id, x => x.Id > 0).ToList();
            foreach (var r in list)
            {
                say++;
                // The first row is added, committed and deleted once before the loop goes on.
                // idSave restores its backed-up Id, which the commit may have replaced with a
                // generated one.
                if (say == 1)
                {
                    var idSave = r.Id;
                    if (Query.SetLoadingValue != null)
                    {
                        Query.SetLoadingValue.Invoke(string.Format("{0} tablosu örnek veri ekleniyor", tableName));
                    }
                    AppServices.WorkspaceDbNone.Add<T>(r);
                    AppServices.WorkspaceDbNone.CommitChanges();
                    if (Query.SetLoadingValue != null)
                    {
                        Query.SetLoadingValue.Invoke(string.Format("{0} tablosu örnek veri siliniyor...", tableName));
                    }
                    AppServices.WorkspaceDbNone.Delete<T>(r);
                    AppServices.WorkspaceDbNone.CommitChanges();
                    r.Id = idSave;
                }
                if (Query.SetLoadingValue != null)
                {
                    Query.SetLoadingValue.Invoke(string.Format("{0} tablosu veriler ekleniyor {1}/{2}...", tableName, say, list.Count));
                }
                bool commitIt = false;
                // A reseed happens only when the row's Id is not the one expected next. For Ids 5,
                // 6, 7, 10 it reseeds at 5, and again at 10, because lastId has reached 8 by then.
                if (!query.Contains(r.Id) && lastId != r.Id)
                {
                    // Pending rows are committed before the seed moves, so they take Ids under the
                    // old seed. In the example above, 6 and 7 are saved before the seed jumps to
                    // 9.
                    AppServices.WorkspaceDbNone.CommitChanges();
                    // SQL Server reseeds to Id - 1 so that the next identity is Id. The MySQL form
                    // sets AUTO_INCREMENT straight to Id.
                    var reseedQuery = string.Format(@"DBCC CHECKIDENT([{1}], RESEED, {0})", r.Id - 1, tableName);

                    var reseedQueryMysql = string.Format(@"ALTER TABLE {1} AUTO_INCREMENT={0};", r.Id, tableName);
                    AppServices.WorkspaceDbNone.ExecuteCommand(LocalSettings.EnabledCompany.DBType == DatabaseType.MySql ? reseedQueryMysql : reseedQuery);
                    // Every reseed adds half a second, so the restore time grows with the number
                    // of gaps in the Ids.
                    System.Threading.Thread.Sleep(500);
                    commitIt = true;
                    lastId = r.Id;
                }
                AppServices.WorkspaceDbNone.Add<T>(r);
                if (commitIt)
                {
                    AppServices.WorkspaceDbNone.CommitChanges();
                    commitIt = false;

                }
                else if (saveCount >= 10000)
                {
                    saveCount = 0;
                    var result = AppServices.WorkspaceDbNone.CommitChanges();
                    if (!result)
                    {
                        return result;
                    }
                }
                saveCount++;
                // lastId now holds the Id the next row gets without a reseed.
                lastId++;
            }
            if (Query.SetLoadingValue != null)
            {
                Query.SetLoadingValue.Invoke(string.Format("{0} tablosu veriler kaydediliyor... ", tableName));
            }
            AppServices.WorkspaceDbNone.CommitChanges();
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.Mssql)
            {
                Welroria.Services.AppServices.WorkspaceDbNone.ExecuteCommand(string.Format("ALTER TABLE {0} WITH CHECK CHECK CONSTRAINT ALL", tableName));
            }
            return true;
        }
        /// <summary>
        /// Writes a SQL script for the rows: a header statement, INSERTs of up to 1000 rows each
        /// ending in " ;", and a footer statement.
        /// </summary>
        public void CreateTableInsertCommand<T>(List<T> list, string path)
        {
            var tableName = "";
            var attributeArray = typeof(T).GetCustomAttributes(typeof(TableAttribute), false);
            if (attributeArray.Count() > 0)
            {
                TableAttribute tableattributeName = attributeArray.First() as TableAttribute;
                tableName = tableattributeName.Name;
            }
            // An empty list writes no file at all, so the restore sees no file for that table.
            if (list.Count == 0)
            {
                return;
            }
            var nameList = new List<string>();
            System.Reflection.PropertyInfo[] propertyInfos;
            T item = list[0];
            // The columns come from the runtime type of the first row and are applied to every
            // row.
            propertyInfos = item.GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo propertyInfo in propertyInfos)
            {
                var pType = propertyInfo.PropertyType;
                // Keeps only settable properties whose type does not come from a Welroria
                // assembly, so entity-typed members are left out. The column name is whatever
                // Converting.GetDisplayName returns.
                if (!pType.Assembly.FullName.Contains("Welroria.") && !(pType.AssemblyQualifiedName.Contains("Welroria.")) && propertyInfo.SetMethod != null)
                {
                    nameList.Add(Converting.GetDisplayName(propertyInfo));
                }
            }
            // MySQL takes the Id values as they are; its restore turns the foreign key checks off instead.
            bool mySql = LocalSettings.EnabledCompany.DBType == DatabaseType.MySql;
            using (TextWriter tw = File.CreateText(path))
            {
                // On SQL Server, identity_insert lets the explicit Id values be written. The
                // trailing " ;" is the separator RestoreDatabase splits on.
                tw.Write(mySql ? "SET FOREIGN_KEY_CHECKS=0 ;" : @"set identity_insert " + tableName + " on ;");
                int ind = 1;
                int pageNumber = 1;
                int take = 1000;
                string query = "";
                while (true)
                {
                    var page = list.Skip(take * (pageNumber - 1)).Take(take).ToList();
                    if (page.Count == 0)
                    {
                        break;
                    }
                    tw.Write(@" INSERT INTO " + tableName);
                    tw.Write(@" (");
                    // The column list is built once and written unchanged into every INSERT.
                    if (query == "")
                    {

                        int headerColumns = 0;
                        for (int i = 0; i < nameList.Count; i++)
                        {

                            if (headerColumns != 0) query += ",";
                            query += nameList[i];
                            headerColumns += 1;
                        }
                        tw.Write(query);
                    }
                    else
                    {

                        tw.Write(query);
                    }
                    tw.Write(")  VALUES ");
                    int writtenRows = 0;
                    foreach (T row in page)
                    {
                        if (writtenRows != 0)
                        {
                            tw.Write(",");
                        }
                        tw.Write("(");
                        int writtenValues = 0;

                        // Values are written in the same property order as the column list, so
                        // each value matches its column. An exception on one property skips that
                        // value.
                        foreach (System.Reflection.PropertyInfo field in propertyInfos)
                        {
                            try
                            {
                                string columnName = Converting.GetDisplayName(field);
                                if (nameList.Contains(columnName))
                                {
                                    string c = "'";
                                    Type type = Nullable.GetUnderlyingType(field.PropertyType) ?? field.PropertyType;
                                    // Null and empty-string values are both written as SQL null.
                                    string val = field.GetValue(row) == null ? "" : field.GetValue(row).ToString();
                                    if (val == null || val == "")
                                    {
                                        val = "null";
                                    }
                                    if (writtenValues != 0)
                                    {
                                        tw.Write(",");
                                    }

                                    // Nulls, ints and doubles are written unquoted, and so are
                                    // bools on MySQL. Everything else, including SQL Server bools,
                                    // is quoted.
                                    if (val.ToString() == "null" || (type == typeof(int) || type == typeof(double)) || (mySql && type == typeof(bool)))
                                    {
                                        c = "";
                                    }
                                    if (val.ToString() != "null")
                                    {
                                        if (type == typeof(int) || type == typeof(double))
                                        {
                                            // A decimal comma becomes a dot, so 3,5 is written as
                                            // 3.5. Only int and double get this.
                                            val = val.Replace(",", ".");
                                        }
                                    }
                                    if (val.ToString() != "null")
                                    {

                                        if (field.PropertyType == typeof(DateTime) || field.PropertyType == typeof(DateTime?))
                                        {
                                            // Dates are parsed back from their text and passed
                                            // through Dao.SQLFormatTarih.
                                            val = Dao.SQLFormatTarih(DateTime.Parse(val.ToString()));
                                        }
                                    }
                                    if (val.ToString() != "null" && field.PropertyType == typeof(Guid) && !mySql)
                                    {
                                        // On SQL Server, Guids are written inside braces.
                                        val = "{" + val + "}";
                                    }

                                    // Single quotes are doubled, so it's becomes it''s. On MySQL,
                                    // backslashes are doubled as well.
                                    val = val.Replace("'", "''");
                                    if (mySql)
                                    {
                                        val = val.Replace("\\", "\\\\");
                                    }
                                    tw.Write(c + val + c);

                                    writtenValues += 1;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        tw.Write(")");
                        ind += 1;
                        writtenRows += 1;
                        // ind counts rows across all pages, so this stops only after the last row
                        // of a full page.
                        if (ind > take * pageNumber)
                        {
                            break;
                        }

                    }
                    tw.Write(" ;");
                    pageNumber++;
                }

                tw.Write(mySql ? "SET FOREIGN_KEY_CHECKS=1;" : @"set identity_insert " + tableName + " off;");
            }



        }
        /// <summary>
        /// Follows the same steps as StartRestore: constraint switch, a first-row add and delete,
        /// reseeding at Id gaps, and group commits of 10000.
        /// </summary>
        public bool StartRestore2<T>(TextFileWorkspace text, QBackupQuery Query) where T : class, IEntity
        {
            var list = text.All<T>().ToList();
            if (list.Count == 0)
            {
                return true;
            }
            int saveCount = 0;
            string tableName = "";
            var attributeArray = typeof(T).GetCustomAttributes(typeof(TableAttribute), false);
            if (attributeArray.Count() > 0)
            {
                TableAttribute tableattributeName = attributeArray.First() as TableAttribute;
                tableName = tableattributeName.Name;
            }
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.Mssql)
            {
                Welroria.Services.AppServices.WorkspaceDbNone.ExecuteCommand(string.Format("ALTER TABLE {0} NOCHECK CONSTRAINT ALL", tableName));
            }
            if (Query.SetLoadingValue != null)
            {
                Query.SetLoadingValue.Invoke(string.Format("{0} tablosu veriler ekleniyor...", tableName));
            }
            int say = 0;
            int lastId = -1;
            var query = Dao.Select<T, int>(x => x.Id, x => x.Id > 0).ToList();
            foreach (var r in list)
            {
                say++;
                if (say == 1)
                {
                    var idSave = r.Id;
                    if (Query.SetLoadingValue != null)
                    {
                        Query.SetLoadingValue.Invoke(string.Format("{0} tablosu örnek veri ekleniyor", tableName));
                    }
                    AppServices.WorkspaceDbNone.Add<T>(r);
                    AppServices.WorkspaceDbNone.CommitChanges();
                    if (Query.SetLoadingValue != null)
                    {
                        Query.SetLoadingValue.Invoke(string.Format("{0} tablosu örnek veri siliniyor...", tableName));
                    }
                    AppServices.WorkspaceDbNone.Delete<T>(r);
                    AppServices.WorkspaceDbNone.CommitChanges();
                    r.Id = idSave;
                }
                if (Query.SetLoadingValue != null)
                {
                    Query.SetLoadingValue.Invoke(string.Format("{0} tablosu veriler ekleniyor {1}/{2}...", tableName, say, list.Count));
                }
                bool commitIt = false;
                if (!query.Contains(r.Id) && lastId != r.Id)
                {
                    AppServices.WorkspaceDbNone.CommitChanges();
                    var reseedQuery = string.Format(@"DBCC CHECKIDENT([{1}], RESEED, {0})", r.Id - 1, tableName);

                    var reseedQueryMysql = string.Format(@"ALTER TABLE {1} AUTO_INCREMENT={0};", r.Id, tableName);
                    AppServices.WorkspaceDbNone.ExecuteCommand(LocalSettings.EnabledCompany.DBType == DatabaseType.MySql ? reseedQueryMysql : reseedQuery);
                    System.Threading.Thread.Sleep(500);
                    commitIt = true;
                    lastId = r.Id;
                }
                AppServices.WorkspaceDbNone.Add<T>(r);
                if (commitIt)
                {
                    AppServices.WorkspaceDbNone.CommitChanges();
                    commitIt = false;

                }
                else if (saveCount >= 10000)
                {
                    saveCount = 0;
                    var result = AppServices.WorkspaceDbNone.CommitChanges();
                    if (!result)
                    {
                        return result;
                    }
                }
                saveCount++;
                lastId++;
            }
            if (Query.SetLoadingValue != null)
            {
                Query.SetLoadingValue.Invoke(string.Format("{0} tablosu veriler kaydediliyor... ", tableName));
            }
            AppServices.WorkspaceDbNone.CommitChanges();
            if (LocalSettings.EnabledCompany.DBType == DatabaseType.Mssql)
            {
                Welroria.Services.AppServices.WorkspaceDbNone.ExecuteCommand(string.Format("ALTER TABLE {0} WITH CHECK CHECK CONSTRAINT ALL", tableName));
            }
            return true;
        }
        /// <summary>
        /// Loads every row of T, clears T in the workspace and adds the rows there. The caller
        /// commits the workspace to the file.
        /// </summary>
        public void StartBackup<T>(TextFileWorkspace text) where T : class
        {
            var list = Dao.Query<T>().ToList();
            text.DeleteAll<T>();
            text.Add<T>(list);

        }
        /// <summary>
        /// Loads every row of T and writes it as an INSERT script at the given path.
        /// </summary>
        public void StartBackupInsertCommand<T>(string path) where T : class
        {
            CreateTableInsertCommand<T>(Dao.Query<T>().ToList(), path);
        }
    }

}
