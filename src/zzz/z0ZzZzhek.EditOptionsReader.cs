/*
 * Fills a DocumentEditOptions object from a reader. It first rejects null arguments, then asks the
 * reader whether there is anything to read. It then loops over the reader's items, matching each
 * item's long hash against a fixed set of constants. Each match assigns the value read into the
 * corresponding option property. Options whose hash never turns up keep whatever values they
 * already had.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Writer;

namespace zzz
{
    public partial class z0ZzZzhek
    {
        public static void z0zfk(z0ZzZzmij reader, DocumentEditOptions options)
        {
            if (reader == null)
            {
                throw new ArgumentNullException(z0ZzZzalf.z0xdk);
            }
            if (options == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            // When this check fails, the method returns with options left untouched, so the caller
            // keeps its prior settings.
            if (!reader.z0ydk())
            {
                return;
            }
            while (reader.z0hdk())
            {
                // A true result here ends the whole loop, even if further items remain to advance
                // over.
                if (reader.z0ndk())
                {
                    break;
                }
                // Items that fail this test are skipped before any hash is read from them.
                if (!reader.z0lsk())
                {
                    continue;
                }
                // Any hash not listed below falls through the switch without effect, so
                // unrecognised entries are skipped rather than raising an error.
                long nameHash = reader.z0vdk();
                switch (nameHash)
                {
                    case -8625658478640930086L:
                        options.CopyWithoutInputFieldStructure = reader.z0zdk();
                        break;
                    case -1411000674252046399L:
                        options.CloneWithoutLogicDeletedContent = reader.z0zdk();
                        break;
                    case -684504578669988368L:
                        options.KeepTableWidthWhenInsertDeleteColumn = reader.z0zdk();
                        break;
                    case -450721847666111517L:
                        options.CloneWithoutElementBorderStyle = reader.z0zdk();
                        break;
                    case -83391623569391512L:
                        options.CopyInTextFormatOnly = reader.z0zdk();
                        break;
                    case 921166615592691770L:
                        options.FixSizeWhenInsertImage = reader.z0zdk();
                        break;
                    case 1495627799613637017L:
                        options.FixWidthWhenInsertTable = reader.z0zdk();
                        break;
                    case 1872017931715539928L:
                        options.GridLinePreviewText = reader.z0cdk();
                        break;
                    case 2435138452303388275L:
                        // The value read is cast directly to DocumentValueValidateMode, so
                        // whatever number the reader yields is stored as that enum value.
                        options.ValueValidateMode = (DocumentValueValidateMode)reader.z0gsk();
                        break;
                    case 6240069749547548046L:
                        options.TabKeyToFirstLineIndent = reader.z0zdk();
                        break;
                    case 7070640141490466270L:
                        options.ClearFieldValueWhenCopy = reader.z0zdk();
                        break;
                    case 8569092116631614063L:
                        options.AutoInsertTableRowWhenMoveToNextCell = reader.z0zdk();
                        break;
                }
            }
        }
    }
}
