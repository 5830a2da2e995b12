/*
 * Records the outcome of loading cart items from a file: the counts it is given, a copied list of
 * the items that were not imported, and a text export of those items. The export is built once in
 * the constructor, framed by two "##" lines with one "TowKod;Indeks;Quantity;" line per item.
 */
using System.Collections.Generic;
using System.Text;

namespace SyroZa.Entities.Cart
{
    public class ImportResult
    {
        public ImportResult(int itemsInFile, int importedItemsCount, IEnumerable<UserCartItem> unimportedItems)
        {
            ItemsInFile = itemsInFile;
            // A null sequence stays null rather than becoming an empty list; otherwise the items
            // are copied, so later changes to the caller's sequence do not reach this list.
            UnimportedItems = unimportedItems != null ? new List<UserCartItem>(unimportedItems) : null;
            ImportedItemsCount = importedItemsCount;
            UnimportedItemsCount = unimportedItems != null ? UnimportedItems.Count : 0;
            // Built only here, so later changes to UnimportedItems or its setter do not refresh
            // it; with null or no items it holds just the two "##" lines.
            UnimportedItemsTxtExportString = GetItemsTxtString(UnimportedItems);
        }

        public int ItemsInFile { get; set; }

        public int ImportedItemsCount { get; set; }

        public int UnimportedItemsCount { get; set; }

        public List<UserCartItem> UnimportedItems { get; set; }

        public string UnimportedItemsTxtExportString { get; set; }

        private string GetItemsTxtString(List<UserCartItem> items)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("##");
            if (items != null && items.Count > 0)
            {
                foreach (UserCartItem item in items)
                {
                    // An item with TowKod "A1", Indeks "B2" and Quantity 3 yields the line
                    // "A1;B2;3;", with a trailing semicolon.
                    string txtItem = string.Format("{0};{1};{2};", item.TowKod, item.Indeks, item.Quantity);
                    sb.AppendLine(txtItem);
                }
            }
            sb.AppendLine("##");
            return sb.ToString();
        }
    }
}
