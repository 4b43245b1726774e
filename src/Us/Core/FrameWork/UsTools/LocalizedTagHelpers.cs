using Microsoft.AspNetCore.Razor.TagHelpers;

namespace Us.Core.FrameWork.UsTools
{
    /// <summary>
    /// The script tag of a page's own asset; it is written as it stands.
    /// </summary>
    public class LocalizedScriptTagHelper : TagHelper
    {
    }

    /// <summary>
    /// The link tag of a page's own stylesheet; it is written as it stands.
    /// </summary>
    public class LocalizedLinkTagHelper : TagHelper
    {
    }
}
