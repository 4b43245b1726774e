/*
 * Renders the system toolbox page inside the shared edit layout: two stylesheet links, a titled
 * box holding a search form, an empty list area with its paging settings, then a page stylesheet
 * and script. ExecuteAsync writes the markup in document order and hands each tag that needs tag
 * helpers to WriteSearchFormAsync or WriteLocalizedAssetAsync. Both helpers open a scope through
 * ScopeManager and keep it in the shared _executionContext field. They then attach helpers and
 * attributes and end with RunTagHelpersAsync, which writes the tag and closes the scope.
 */
namespace AspNetCoreGeneratedDocument
{
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Razor.Internal;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using Us.Core.FrameWork.UsTools;

    /// <summary>
    /// The model type is object. The view engine fills the properties marked RazorInject before
    /// ExecuteAsync runs.
    /// </summary>
    internal sealed class Areas_uscore_Views_SystemTools_ToolsCtrl : RazorPage<object>
    {
        /// <summary>
        /// Every asset passes this same length for its version value, while each prefix length is
        /// taken from its own prefix string.
        /// </summary>
        private const int VersionValueLength = 18;

        /// <summary>
        /// These attribute objects are static, so every render of the page shares them. They must
        /// not be changed per request.
        /// </summary>
        private static readonly TagHelperAttribute StylesheetRelAttribute =
            new TagHelperAttribute("rel", new HtmlString("stylesheet"), HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// The list settings written in ExecuteAsync find the search form through this id
        /// (usform:'us-form'). Both must change together.
        /// </summary>
        private static readonly TagHelperAttribute FormIdAttribute =
            new TagHelperAttribute("id", new HtmlString("us-form"), HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly TagHelperAttribute FormClassAttribute =
            new TagHelperAttribute("class", new HtmlString("usform layui-form"), HtmlAttributeValueStyle.DoubleQuotes);

        private readonly TagHelperRunner _tagHelperRunner = new TagHelperRunner();
        private TagHelperScopeManager _scopeManager;
        /// <summary>
        /// Holds the one tag being built. Each writer replaces it through Begin, and
        /// RunTagHelpersAsync restores the outer context with End, so tags must be finished one at
        /// a time.
        /// </summary>
        private TagHelperExecutionContext _executionContext;
        /// <summary>
        /// Receives the empty text captured for the localized attribute.
        /// </summary>
        private string _attributeValueBuffer;

        [RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }

        [RazorInject]
        public IUrlHelper Url { get; private set; }

        [RazorInject]
        public IViewComponentHelper Component { get; private set; }

        [RazorInject]
        public IJsonHelper Json { get; private set; }

        [RazorInject]
        public IHtmlHelper<object> Html { get; private set; }

        private TagHelperScopeManager ScopeManager
        {
            get
            {
                // Created on first use so the scope callbacks are bound to this page instance.
                if (_scopeManager == null)
                {
                    _scopeManager = new TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return _scopeManager;
            }
        }

        public override async Task ExecuteAsync()
        {
            Layout = "~/Areas/uscore/Views/Shared/_LayoutEdit.cshtml";
            ViewBag.Title = "系统工具箱";

            // The numbers such as 113 are source positions handed to the attribute writer. They
            // are not part of the URL text.
            await WriteLocalizedAssetAsync<LocalizedLinkTagHelper>("link", TagMode.SelfClosing,
                "998c8638f1fe31fd0abe3d11a6f02b58ba9b01937ba8be83a6ac17416064e7ef5458",
                "href", "/assets5/kdev/sso/css/ssostylecolor.css?cssdate=", 113, true);
            WriteLiteral("\r\n");
            await WriteLocalizedAssetAsync<LocalizedLinkTagHelper>("link", TagMode.SelfClosing,
                "998c8638f1fe31fd0abe3d11a6f02b58ba9b01937ba8be83a6ac17416064e7ef7431",
                "href", "/assets5/kdev/sso/css/ssostyle.css?cssdate=", 224, true);
            WriteLiteral("\r\n\r\n \r\n<div class=\"usnbox  usdiplay1\">\r\n    <div class=\"usnboxtop\">\r\n        <div class=\"usnboxleft\"><i class=\"us-icon\">&#xec9f;</i>系统工具箱</div>\r\n        <div class=\"usnboxright\">\r\n        </div>\r\n    </div>\r\n    <div class=\"usnboxbody \">\r\n        ");

            // Must run between the literal that opens the box body and the literal that closes it,
            // because output is written in call order.
            await WriteSearchFormAsync();

            WriteLiteral("\r\n    </div>\r\n\r\n    <div class=\"usnbox\">\r\n        <div >\r\n            <div id=\"tplview\" class=\"layui-row layui-col-space10 \"></div>\r\n        </div>\r\n     </div>\r\n</div>\r\n\r\n");
            // The usdata settings ask for page 1 with 15 rows from
            // /uscore/systemtools/usgetlistctrl. They name the item template tpltemplet_item, the
            // tplview target, the us-form search form and the pager div.
            WriteLiteral("<div class=\"usnboxnotopmargin\">\r\n    <div class=\"ustplpage\"\r\n         usdata=\"{uspage:'1',uspagesize:'15',usload:'1',ussurl:'/uscore/systemtools/usgetlistctrl',templetid:'tpltemplet_item',viewid:'tplview',usform:'us-form',pagerid:'pager',uscallback:'uscallback',urlpage:false}\"></div>\r\n    <div id=\"pager\" class=\"usboxcenter\"></div>\r\n\r\n</div>\r\n\r\n");

            await WriteLocalizedAssetAsync<LocalizedLinkTagHelper>("link", TagMode.SelfClosing,
                "998c8638f1fe31fd0abe3d11a6f02b58ba9b01937ba8be83a6ac17416064e7ef13459",
                "href", "/assets5/kdev/uscore/css/toolsctrl.css?cssdate=", 3506, true);
            WriteLiteral("\r\n");
            // A script needs a closing tag, so it uses StartTagAndEndTag. It passes false so no
            // rel attribute is added.
            await WriteLocalizedAssetAsync<LocalizedScriptTagHelper>("script", TagMode.StartTagAndEndTag,
                "998c8638f1fe31fd0abe3d11a6f02b58ba9b01937ba8be83a6ac17416064e7ef15438",
                "src", "/assets5/kdev/uscore/js/toolsctrl.js?jsdate=", 3617, false);
        }

        private async Task WriteSearchFormAsync()
        {
            // The delegate writes the form's inner markup only when RunTagHelpersAsync asks for
            // child content.
            _executionContext = ScopeManager.Begin("form", TagMode.StartTagAndEndTag,
                "998c8638f1fe31fd0abe3d11a6f02b58ba9b01937ba8be83a6ac17416064e7ef9674", () =>
                {
                    // The form sends toolsid, tname and an isenable field fixed at 0. The button
                    // is type="button", so it does not submit the form by itself and carries
                    // data-pwid="query".
                    WriteLiteral("\r\n"
                        + "            <div class=\"ussearch\">\r\n"
                        + "                <div class=\"columnsearchkey\">\r\n"
                        + "\r\n"
                        + "                    <div class=\"usformoneitem\"></div>\r\n"
                        + "                    <div class=\"layui-form-item\">\r\n"
                        + "                        <div class=\"layui-inline\">\r\n"
                        + "                            <label class=\"layui-form-label\">应用编号</label>\r\n"
                        + "                            <div class=\"layui-input-inline\">\r\n"
                        + "                                <input type=\"text\" name=\"toolsid\" placeholder=\"应用编号\" class=\"layui-input\">\r\n"
                        + "                            </div>\r\n"
                        + "                        </div>\r\n"
                        + "                        <div class=\"layui-inline\">\r\n"
                        + "                            <label class=\"layui-form-label\">应用名称</label>\r\n"
                        + "                            <div class=\"layui-input-inline\">\r\n"
                        + "                                <input type=\"text\" name=\"tname\" placeholder=\"应用名称\" class=\"layui-input\">\r\n"
                        + "                                <input type=\"text\" name=\"isenable\" class=\"layui-input nodisplay\" value=\"0\" />\r\n"
                        + "                            </div>\r\n"
                        + "                        </div>\r\n"
                        + "\r\n"
                        + "                        <div class=\"layui-inline\">\r\n"
                        + "                            <div class=\"ussearchcenter\">\r\n"
                        + "                                <button class=\"layui-btn layui-btn-sm\" type=\"button\" data-pwid=\"query\">\r\n"
                        + "                                    <i class=\"us-icon\">\uE848</i><span");
                    // With a value count of 0, the prefix and suffix are written with nothing
                    // between, so the span gets an empty class attribute.
                    BeginWriteAttribute("class", " class=\"", 1918, "\"", 1926, 0);
                    EndWriteAttribute();
                    WriteLiteral(">搜索</span>\r\n"
                        + "                                </button>\r\n"
                        + "                            </div>\r\n"
                        + "                        </div>\r\n"
                        + "                    </div>\r\n"
                        + "\r\n"
                        + "\r\n"
                        + "\r\n"
                        + "                </div>\r\n"
                        + "            </div>\r\n"
                        + "        ");
                    // All writing above is synchronous, so a completed task is returned.
                    return Task.CompletedTask;
                });
            // RenderAtEndOfFormTagHelper lets content queued for the end of the form be written
            // before the closing tag.
            _executionContext.Add(CreateTagHelper<FormTagHelper>());
            _executionContext.Add(CreateTagHelper<RenderAtEndOfFormTagHelper>());
            _executionContext.AddHtmlAttribute(FormIdAttribute);
            _executionContext.AddHtmlAttribute(FormClassAttribute);
            await RunTagHelpersAsync();
        }

        private async Task WriteLocalizedAssetAsync<TTagHelper>(string tagName, TagMode tagMode, string uniqueId,
            string urlAttribute, string urlPrefix, int prefixPosition, bool isStylesheet)
            where TTagHelper : ITagHelper
        {
            // Asset tags have no child content, so the body delegate writes nothing.
            _executionContext = ScopeManager.Begin(tagName, tagMode, uniqueId, () => Task.CompletedTask);
            _executionContext.Add(CreateTagHelper<TTagHelper>());

            // Example: the first stylesheet prefix is 48 characters at position 113, so its
            // version value starts at 161.
            int versionPosition = prefixPosition + urlPrefix.Length;
            // The count 2 must match the two AddHtmlAttributeValue calls that follow.
            BeginAddHtmlAttributeValues(_executionContext, urlAttribute, 2, HtmlAttributeValueStyle.DoubleQuotes);
            // The prefix is marked literal and written as is. The version value on the next line
            // is not literal.
            AddHtmlAttributeValue("", prefixPosition, urlPrefix, prefixPosition, urlPrefix.Length, true);
            // The final URL is the prefix followed by ViewBag.JSVersion, so the URL changes
            // whenever that value changes.
            AddHtmlAttributeValue("", versionPosition, ViewBag.JSVersion, versionPosition, VersionValueLength, false);
            EndAddHtmlAttributeValues(_executionContext);

            // Only link tags get rel="stylesheet".
            if (isStylesheet)
            {
                _executionContext.AddHtmlAttribute(StylesheetRelAttribute);
            }

            // Nothing is written in this scope, so the captured buffer is empty.
            BeginWriteTagHelperAttribute();
            _attributeValueBuffer = EndWriteTagHelperAttribute();
            // Minimized style renders only the attribute name, with no value.
            _executionContext.AddHtmlAttribute("localized", Html.Raw(_attributeValueBuffer), HtmlAttributeValueStyle.Minimized);
            await RunTagHelpersAsync();
        }

        private async Task RunTagHelpersAsync()
        {
            await _tagHelperRunner.RunAsync(_executionContext);
            // If no helper replaced the content, the tag's child content (the body delegate's
            // output) is rendered into the output.
            if (!_executionContext.Output.IsContentModified)
            {
                await _executionContext.SetOutputContentAsync();
            }
            // The output must be written before End, because End swaps _executionContext back to
            // the outer context.
            Write(_executionContext.Output);
            _executionContext = ScopeManager.End();
        }
    }
}
