/*
 * Records pairs of a related and an inserted Revit element, and removes the first pair whose
 * inserted element has a given UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenreVo.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {

        /// <summary>
        /// Public and assignable, so it can be null: AddItem recreates it, and Delete then does
        /// nothing.
        /// </summary>
        public List<InsertedElementDataItem> Items;


        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            if (Items == null) Items = new List<InsertedElementDataItem>();
            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    // Compares by UniqueId, so another Element instance for the same model element
                    // still matches.
                    if (item. InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        // The break leaves the loop before the enumerator advances again, which
                        // would throw after this Remove.
                        Items.Remove(item);
                        break;
                    }
                }
            }
        }
    }
}
