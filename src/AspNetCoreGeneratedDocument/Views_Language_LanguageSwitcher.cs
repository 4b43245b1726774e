/*
 * Renders a standalone language test page whose wording depends on the current UI culture. The
 * culture name is read once. Its prefix then picks the page title and one of three content blocks:
 * "zh" gives Chinese, "en" gives English, and anything else gives Japanese. Each block shows the
 * server's local time in its own format. A shared panel follows, listing the current culture, the
 * UI culture and the UI culture's display name. Output is written in document order, so the branch
 * text always comes before the panel.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Globalization;
    using global::System.Linq;
#nullable restore
#line 1 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Http.Features;

#line default
#line hidden
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc.TagHelpers;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewComponents;
#nullable restore
#line 6 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Hosting;

#line default
#line hidden
#nullable restore
#line 7 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Http;

#line default
#line hidden
#nullable restore
#line 8 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Http.Extensions;

#line default
#line hidden
#nullable restore
#line 9 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Http.Headers;

#line default
#line hidden
#nullable restore
#line 10 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Http.Metadata;

#line default
#line hidden
#nullable restore
#line 11 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Http.Json;

#line default
#line hidden
#nullable restore
#line 12 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\_ViewImports.cshtml"
using Microsoft.Extensions.Primitives;

#line default
#line hidden
#nullable restore
#line 13 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Routing;

#line default
#line hidden
#nullable restore
#line 14 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Localization;

#line default
#line hidden
#nullable restore
#line 15 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\_ViewImports.cshtml"
using System.Net.Http;

#line default
#line hidden
#nullable restore
#line 16 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\_ViewImports.cshtml"

#line default
#line hidden
#line 17 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\_ViewImports.cshtml"
using System;

#line default
#line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"9cf1b1246da4ecfb57d3fce3644952260174a8bcf25076522018e73e76e9c6f6", @"/Views/Language/LanguageSwitcher.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"aeaa4470456b353e8b0f0ad72a33102b8570d28f5628a5ad4a4d0242d1f381e9", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Language/LanguageSwitcher.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_Language_LanguageSwitcher : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 1 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\Language\LanguageSwitcher.cshtml"
  
    // A null layout renders this page alone, so nothing in this page reads the title it puts into
    // ViewData.
    Layout = null;
    // Uses the UI culture rather than CurrentCulture. For example, "zh-CN" and "zh-Hant" both
    // match "zh", and "en-GB" matches "en". "ja-JP", "fr-FR" and the invariant culture's empty
    // name all fall through to Japanese.
    var culture = System.Globalization.CultureInfo.CurrentUICulture.Name;

#line default
#line hidden
#nullable restore
#line 4 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\Language\LanguageSwitcher.cshtml"
    // Repeats the same three-way prefix test as the body below, so a new language must be added in
    // both places to keep the title and the content matched.
    ViewData["Title"] = culture.StartsWith("zh") ? "语言切换测试" : (culture.StartsWith("en") ? "Language Switcher" : "言語切り替えテスト");

#line default
#line hidden
            WriteLiteral("\r\n<div style=\"max-width: 800px; margin: 0 auto;\">\r\n");
#nullable restore
#line 6 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\Language\LanguageSwitcher.cshtml"
    // Only the first match counts, so the order zh, en, otherwise decides which single block is
    // written.
    if (culture.StartsWith("zh"))
    {

#line default
#line hidden
            WriteLiteral("        <h2>🌍 语言切换测试页面</h2>\r\n        <p>这是中文版本的内容。</p>\r\n        <p>当前时间：");
#nullable restore
#line 9 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\Language\LanguageSwitcher.cshtml"
                 // Uses server local time, not the visitor's. The CJK characters in the format
                 // string are copied as literal text around year, two-digit month and day, and
                 // 24-hour time.
                 Write(System.DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss"));

#line default
#line hidden
            WriteLiteral("</p>\r\n");
#nullable restore
#line 10 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\Language\LanguageSwitcher.cshtml"
    }
    else if (culture.StartsWith("en"))
    {

#line default
#line hidden
            WriteLiteral("        <h2>🌍 Language Switcher Test</h2>\r\n        <p>This is the English version.</p>\r\n        <p>Current Time: ");
#nullable restore
#line 14 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\Language\LanguageSwitcher.cshtml"
                     // "MMMM" gives the full month name from CurrentCulture's formatting data. If
                     // CurrentCulture differs from the UI culture, the month can appear in another
                     // language than the surrounding English text.
                     Write(System.DateTime.Now.ToString("MMMM dd, yyyy HH:mm:ss"));

#line default
#line hidden
            WriteLiteral("</p>\r\n");
#nullable restore
#line 15 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\Language\LanguageSwitcher.cshtml"
    }
    else
    {

#line default
#line hidden
            WriteLiteral("        <h2>🌍 言語切り替えテスト</h2>\r\n        <p>これは日本語版です。</p>\r\n        <p>現在時刻：");
#nullable restore
#line 19 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\Language\LanguageSwitcher.cshtml"
                 // Uses the same pattern as the Chinese branch, because both languages write dates
                 // as year, month and day with the same characters.
                 Write(System.DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss"));

#line default
#line hidden
            WriteLiteral("</p>\r\n");
#nullable restore
#line 20 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\Language\LanguageSwitcher.cshtml"
    }

#line default
#line hidden
            // The panel is written after whichever branch ran, so every culture sees identical
            // diagnostic markup with English labels.
            WriteLiteral(@"
    <hr style=""margin: 30px 0;"" />

    <div style=""background: #f9f9f9; padding: 20px; border-radius: 8px;"">
        <h3>Technical Info</h3>
        <ul>
            <li><strong>Culture:</strong> ");
#nullable restore
#line 26 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\Language\LanguageSwitcher.cshtml"
                                      // CurrentCulture governs number and date formatting, while
                                      // the UI culture drives text selection above. Showing both
                                      // makes a mismatch between them visible.
                                      Write(System.Globalization.CultureInfo.CurrentCulture.Name);

#line default
#line hidden
            WriteLiteral("</li>\r\n            <li><strong>UICulture:</strong> ");
#nullable restore
#line 27 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\Language\LanguageSwitcher.cshtml"
                                        // This is the same value the branch choice was based on,
                                        // so it explains which block was shown.
                                        Write(System.Globalization.CultureInfo.CurrentUICulture.Name);

#line default
#line hidden
            WriteLiteral("</li>\r\n            <li><strong>Display Name:</strong> ");
#nullable restore
#line 28 "I:\ADev2025\TsWeb\TsWeb\Us.Standard.WebApp\Core.Web\Views\Language\LanguageSwitcher.cshtml"
                                             // DisplayName gives a readable name for the culture,
                                             // such as a language and region, where the lines
                                             // above show only its code.
                                             Write(System.Globalization.CultureInfo.CurrentUICulture.DisplayName);

#line default
#line hidden
            // Closes the panel and the outer container opened before the branch.
            WriteLiteral("</li>\r\n        </ul>\r\n    </div>\r\n</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked with RazorInject are filled in by the page activator before
        /// ExecuteAsync runs. Their private setters stop page code from replacing them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
