/*
 * Carries the namespace imports that the uscore area shares with its views, including
 * Us.Core.Entity, UsOBasic, UsTools and Us.Standard.UsTools.Core, on an empty class. Pages in the
 * area can therefore use these namespaces without declaring them.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System.Net.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Localization;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
#nullable restore
#line 1 "/Areas/uscore/_ViewImports.cshtml"
using Us.Core.Entity;

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "/Areas/uscore/_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "/Areas/uscore/_ViewImports.cshtml"
using Us.Core.FrameWork.UsOBasic;

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "/Areas/uscore/_ViewImports.cshtml"
using Us.Core.FrameWork.UsTools;

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "/Areas/uscore/_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "/Areas/uscore/_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 7 "/Areas/uscore/_ViewImports.cshtml"
using Us.Standard.UsTools.Core;

#line default
#line hidden
#nullable disable
    /// <summary>
    /// This hash matches the second checksum on the EditImport page, which links that page to this
    /// imports source.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"2904f806fef26776584a2016d6f7611b15bddb3ca806a4de346234e24c1db0e4", @"/Areas/uscore/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/uscore/_ViewImports.cshtml")]
    [System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class __Areas_uscore__ViewImports
    {
    }
}
#pragma warning restore 1591
