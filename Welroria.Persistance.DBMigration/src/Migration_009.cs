/*
 * Moves saved design files rather than changing the schema. Entries from the rooted folder
 * Valnerel/RibbonDesign go into a Designs folder under the process's working directory, and the
 * old folder is then removed. Where the target already exists, the entry in Designs wins and the
 * old one is deleted.
 */
using System;
using System.IO;
using System.Linq;
using FluentMigrator;
using Welroria;
namespace Welroria.Persistance.DBMigration
{
    [Migration(009)]
    public class Migration_009 : Migration
    {
        public override void Down()
        {
        }

        public override void Up()
        {
            var oldFilePath = Path.DirectorySeparatorChar + "Valnerel" + Path.DirectorySeparatorChar + "RibbonDesign" + Path.DirectorySeparatorChar;
            var filePath = Environment.CurrentDirectory + Path.DirectorySeparatorChar + "Designs";
            if (Directory.Exists(oldFilePath))
            {
                Directory.CreateDirectory(filePath);
                Directory.GetFileSystemEntries(oldFilePath).ToList().ForEach(x =>
                {
                    // Entries come back as the old path plus a name, so cutting oldFilePath.Length
                    // characters leaves just the name. For example, /Valnerel/RibbonDesign/a.xml
                    // gives a.xml and the target <working directory>/Designs/a.xml.
                    var dosyaNew = filePath + Path.DirectorySeparatorChar + x.Substring(oldFilePath.Length);
                        if (Directory.Exists(x))
                        {
                            if (!Directory.Exists(dosyaNew))
                            {
                                Directory.Move(x, dosyaNew);
                            }
                            else
                            {
                                Directory.Delete(x, true);
                            }
                            return;
                        }
                        // A file is copied only when the target is free, but the old file is
                        // deleted either way.
                        if (!File.Exists(dosyaNew))
                        {
                            File.Copy(x,dosyaNew);
                        }
                        File.Delete(x);
                });

                // Subfolders were moved or deleted above too, so the old folder is empty here.
                Directory.Delete(oldFilePath);
            }
        }
    }
}
