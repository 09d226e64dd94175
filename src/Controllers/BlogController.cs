/*
 * Serves the blog home page by putting the shared model's ten newest entries into a BlogData for
 * the view.
 */
namespace Day26.Controllers
{
    using Models;
    using System;
    using System.Web;
    using System.Web.Mvc;

    public class BlogController : Controller
    {
        [HttpGet]
        public ActionResult Index()
        {
            var blogData = new BlogData()
            {
                Username = "Anonymous",
                Entries = BlogModel.Instance.GetNewestEntries(10)
            };

            // Renders the view named after this action, with blogData as its model.
            return View(blogData);
        }
    }
}
