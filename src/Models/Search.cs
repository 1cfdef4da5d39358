/*
 * Defines the list entry and the view model that carries posted selection ids and item lists
 * between views and TestController.
 */
using System.Collections.Generic;

namespace MultiSelectInGrid.Models
{
    public class Item
    {
        public string Id { get; set; }
        public string Desc { get; set; }
    }

    public class Search
    {
        public string[] SelectedItems { get; set; }
        public IList<Item> Items { get; set; }
        public IList<Item> PreviouslySelectedItems { get; set; }
    }
}
