/*
 * Sends the browser to a URL either by a server-side redirect or, when a target window or window
 * features are given, by registering startup script on the current page that calls window.open
 * once the page loads. The script is registered under the key "Redirect", and ASP.NET ignores a
 * second startup script registered with the same type and key, so only one new-window redirect
 * takes effect per page response.
 */
using System;
using System.Web;
using System.Web.UI;

namespace Delved
{
    public class ResponseRedirect
    {
        /// <summary>
        /// The private constructor blocks instances; callers use the static Redirect only.
        /// </summary>
        private ResponseRedirect()
        {
        }

        public static void Redirect(string url, string target, string windowFeatures)
        {
            HttpContext context = HttpContext.Current;

            if ((String.IsNullOrEmpty(target) || target.Equals("_self", StringComparison.OrdinalIgnoreCase)) &&
                String.IsNullOrEmpty(windowFeatures))
            {
                // This is the ordinary server-side redirect, which by default ends the current
                // response.
                context.Response.Redirect(url);
            }
            else
            {
                Page page = (Page)context.Handler;
                if (page == null)
                {
                    throw new InvalidOperationException(
                        "Cannot redirect to new window outside Page context.");
                }
                // ResolveClientUrl turns an app-relative path such as "~/a.aspx" into one relative
                // to the current page, so window.open works from the browser.
                url = page.ResolveClientUrl(url);

                string script;
                if (!String.IsNullOrEmpty(windowFeatures))
                {
                    script = @"window.open(""{0}"", ""{1}"", ""{2}"");";
                }
                else
                {
                    script = @"window.open(""{0}"", ""{1}"");";
                }

                // The three-placeholder template uses the window features; the shorter template
                // has no third placeholder, so the empty features value is not written.
                script = String.Format(script, url, target, windowFeatures);
                page.ClientScript.RegisterStartupScript(typeof(Page), "Redirect", script, true);
            }
        }
    }
}
