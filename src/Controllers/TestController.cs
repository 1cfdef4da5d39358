/*
 * Keeps a multi-select choice across a post-redirect-get round trip. Each POST action stores the
 * posted SelectedItems array in TempData and redirects to its GET action, which reads it back on
 * the next request. Index turns the stored ids into matching Item objects from the fixed
 * three-item list, while Test2 passes the raw ids to its view. _Get serves that same list as JSON.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using MultiSelectInGrid.Models;

namespace MultiSelectInGrid.Controllers
{
    public class TestController : Controller
    {
        public ActionResult Index()
        {
            var vm = new Search();

            vm.PreviouslySelectedItems = new List<Item>();
            if (TempData["SelectedItems"] != null)
            {
                var items = GetList();
                var selectedItems = (string[])TempData["SelectedItems"];
                foreach (var item in items)
                {
                    // Ids are compared as exact strings, so a posted "01" or "4" matches nothing
                    // and is dropped.
                    if (selectedItems.Contains(item.Id))
                    {
                        vm.PreviouslySelectedItems.Add(item);
                    }
                }
            }

            return View(vm);
        }

        [HttpPost]
        public ActionResult Index(Search search)
        {
            TempData["SelectedItems"] = search.SelectedItems;
            return RedirectToAction("Index");
        }

        public ActionResult Test2()
        {
            var vm = new Search();
            if (TempData["SelectedItems"] != null) vm.SelectedItems = (string[])TempData["SelectedItems"];
            return View(vm);
        }

        [HttpPost]
        public ActionResult Test2(Search search)
        {
            TempData["SelectedItems"] = search.SelectedItems;
            return RedirectToAction("Test2");
        }

        public JsonResult _Get()
        {
            // AllowGet is required because Json rejects GET requests by default.
            return Json(GetList(), JsonRequestBehavior.AllowGet);
        }

        IList<Item> GetList()
        {
            var items = new List<Item> {
                new Item() { Desc = "Item1"
                             ,Id="1"},
                new Item() {Desc = "Item2"
                             ,Id="2"},
                new Item() {Desc = "Item3"
                             ,Id="3"}
            };

            return items;
        }
    }
}
