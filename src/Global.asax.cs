/*
 * Starts the MVC application by registering areas and then mapping a single route that sends bare
 * or partial URLs to Blog Index.
 */
namespace Day26
{
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;

    public partial class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterRoutes(RouteTable.Routes);
            
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Missing segments take these defaults, so "/" resolves to Blog/Index and "/Blog" to
            // Blog/Index, with id left out.
            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "Blog", action = "Index", id = UrlParameter.Optional });
        }
    }
}
