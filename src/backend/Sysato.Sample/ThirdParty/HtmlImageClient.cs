/*
 * Builds, without sending any request, the URL of an external HTTP service that renders a web page
 * as an image of the given width; the page URL is percent-escaped.
 */
using System;
using System.Net.Http;
using Moonlit.DependencyInjection;
using Newtonsoft.Json.Linq;

namespace Sysato.Sample
{
    public class HtmlImageClient : IScopedDependency
    {
        public string GetImageUrl(string url, int width)
        {
            return
                $"https://api.hizhanzhang.com/html/v1/image?url={Uri.EscapeDataString(url)}&width={width}";
        }
    }
}
