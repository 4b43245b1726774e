/*
 * Renders the page for importing the system dictionary from a spreadsheet. ExecuteAsync sets the
 * edit layout and the page title, writes fixed HTML, and runs two tag-helper elements: a form
 * holding the upload, import and template-download buttons, and a script element pointing at
 * import_dictionary.js. Each element follows the same order: Begin on the scope manager, create
 * and attach its helpers and attributes, run them, render the body only if no helper replaced it,
 * write the output, then End. Between the two sit a hidden progress bar, a grid whose settings are
 * carried in its usdata attribute, and client-side row templates that mark each imported row's
 * format, existence and processing state.
 */
namespace AspNetCoreGeneratedDocument
{
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Localization;
    using global::Microsoft.AspNetCore.Diagnostics;
    using global::Microsoft.AspNetCore.Mvc.RazorPages;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Microsoft.AspNetCore.Mvc.TagHelpers;
    using global::Microsoft.AspNetCore.Mvc.ViewComponents;
#line default
#line hidden
#nullable restore
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Builder;
    using global::Microsoft.AspNetCore.Hosting;
    using global::Microsoft.AspNetCore.Http;
    using global::Microsoft.AspNetCore.Routing;
    using global::Microsoft.Extensions.Configuration;
    using global::Microsoft.Extensions.DependencyInjection;
    using global::Microsoft.Extensions.Logging;
    using global::Microsoft.AspNetCore.Localization;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using Microsoft.AspNetCore.Http.Features;
#nullable disable

    /// <summary>
    /// Ties the class to the view path it renders and records checksums of that view and of the
    /// area's _ViewImports file.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/uscore/Views/SystemDictionary/EditImport.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"c1ec3e5bcfd1f9b9d8a76c8e8a2113e92dfe0f2eb18c94e734139847fcbffd28", @"/Areas/uscore/Views/SystemDictionary/EditImport.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"2904f806fef26776584a2016d6f7611b15bddb3ca806a4de346234e24c1db0e4", @"/Areas/uscore/_ViewImports.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_uscore_Views_SystemDictionary_EditImport : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #line hidden
        #pragma warning disable 0649
        /// <summary>
        /// The context of the tag-helper element being rendered. Each Begin returns a fresh one and
        /// each End hands back the enclosing one, so it is only meaningful between those two calls.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        #pragma warning restore 0649
        /// <summary>
        /// One runner is reused for both elements and executes the helpers attached to whichever
        /// context it is given.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        #pragma warning disable 0169
        /// <summary>
        /// Receives the captured text for the localized attribute before it is added as that
        /// attribute's value.
        /// </summary>
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        /// <summary>
        /// Backing field for the scope manager; it stays null until the first tag-helper element is
        /// rendered.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Built lazily with the page's StartTagHelperWritingScope and EndTagHelperWritingScope, so
        /// element bodies are written into their own buffer rather than straight into the page
        /// output.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Helper instances are created anew on each render by CreateTagHelper and are held here
        /// only while their element runs.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        private global::Us.Core.FrameWork.UsTools.LocalizedScriptTagHelper __Us_Core_FrameWork_UsTools_LocalizedScriptTagHelper;
        /// <summary>
        /// Static, immutable attributes shared by every render: the form's class and id, and the
        /// script's type.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("layui-form  layui-form-item us-form us-othform usnboxborder"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("type", new global::Microsoft.AspNetCore.Html.HtmlString("text/javascript"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page from top to bottom; every await is on tag-helper work, so the output
        /// order follows the statement order exactly.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 4 "/Areas/uscore/Views/SystemDictionary/EditImport.cshtml"
  
    // The layout wraps this page's output; the path names the edit layout shared by the area.
    Layout = "~/Areas/uscore/Views/Shared/_LayoutEdit.cshtml";


#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "/Areas/uscore/Views/SystemDictionary/EditImport.cshtml"
// The title means import data dictionary. It is also written into the script variable
// importpagetitle further down.
ViewBag.Title = "导入数据字典"; 
#line default
#line hidden
#nullable disable
            // Intro note telling first-time users to download the spreadsheet template, fill in
            // their data, and then import it.
            WriteLiteral(@"<div class=""usnboxlistinfo"">
    如果是第一次导入，请直接下载电子表格模板，把您的数据录入到电子表格文件中后在进行导入。
</div>
");
            // Opens the form element. The lambda is its body and runs only when
            // SetOutputContentAsync asks for the content; the string argument identifies this
            // element within the page.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "c1ec3e5bcfd1f9b9d8a76c8e8a2113e92dfe0f2eb18c94e734139847fcbffd285549", async() => {
                // Form body: a text box named id for the uploaded file's address, an upload
                // button, the import button with id import, a template-download button whose URL
                // adds m=1, and a hidden refresh button.
                WriteLiteral(@"

    <div class=""layui-form-item"">
        <div class=""layui-inline"">
            <label class=""layui-form-label"">导入数据<span class=""usStar"">*</span></label>
            <div class=""layui-input-inline"">
                <input type=""text"" name=""id"" autocomplete=""off"" placeholder=""导入文件地址"" class=""layui-input""");
                // With a value count of zero, these two calls write only the attribute's prefix
                // and suffix, so the box starts with an empty value attribute.
                BeginWriteAttribute("value", " value=\"", 588, "\"", 596, 0);
                EndWriteAttribute();
                WriteLiteral(@">
            </div>
            <div class=""layui-btn-group layui-inline us-submitsave"">
                <button class=""layui-btn"" data-pwid=""upload"" usdata=""{id:'1'}"">
                    <i class=""us-icon"">&#xe715;</i><span class=""layui-hide-xs"">上传文件</span>
                </button>
                <button class=""layui-btn usbtnblue"" data-pwid=""obutton"" id=""import"">
                    <i class=""us-icon"">&#xe768;</i><span class=""layui-hide-xs"">导入数据</span>
                </button>
                <button class=""layui-btn usbtnblack"" data-pwid=""oexport"" usdata=""{usurl:'/uscore/systemdictionary/usexportfile?m=1'}"">
                    <i class=""us-icon"">&#xe649;</i><span class=""layui-hide-xs"">模板下载</span>
                </button>
                <div class=""nodisplay"">
                    <button class=""layui-btn layui-hide-xs"" data-pwid=""query"" id=""refresh"">
                        <i class=""us-icon"">&#xe71e;</i><span class=""layui-hide-xs"">刷新</span>
                    </button>
            ");
                // Closes the hidden refresh wrapper, the button group and the form item; splitting
                // this from the previous literal changes nothing in the HTML.
                WriteLiteral(@"    </div>
            </div>
        </div>
    </div>
");
            }
            );
            // FormTagHelper handles the form element's server-side attributes, and
            // RenderAtEndOfFormTagHelper writes any content queued for the end of the form. Both
            // must be added before RunAsync.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // The static class and id attributes are copied onto the output form tag unchanged.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper supplied its own content, the body lambda runs now so the form's inner
            // HTML is rendered; skipping this step would leave the form empty.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished form, then End restores the enclosing context. Begin and End
            // must stay paired, or later elements would attach to the wrong scope.
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Writes a hidden progress bar starting at 0%, found through its lay-filter process,
            // and then the grid. The grid's usdata gives the paging settings, ussurl for loading
            // the import list, useurl for editing, usdurl for deleting, and the edit window size.
            // Its first columns are a row number, a checkbox, and the dictionary number and name.
            WriteLiteral(@"
<div id=""divprocess"" class=""nodisplay"">
    <div class=""layui-progress layui-progress-sm"" lay-showpercent=""yes"" lay-filter=""process"">
        <div class=""layui-progress-bar layui-bg-blue"" lay-percent=""0%""></div>
    </div>
</div>
<div class=""usnboxlisttable"">
    <table id=""usdatagrid"" lay-filter=""usdatagrid"" class=""usdatagrid""
           usdata=""{uspage:'0',uspagesize:'10',usload:'0',usheight:'',usurl:'',ussurl:'/uscore/systemdictionary/usimportgetlist'
       ,useurl:'/uscore/systemdictionary/edit',usdurl:'/uscore/systemdictionary/usdelete',uswidth:'',usheight:'full-200',ustitle:'导入数据字典',usewidth:'w3',useheight:'500'}"">

        <thead>
            <tr>
                <th lay-data=""{type:'numbers',align:'center'}""></th>
                <th lay-data=""{checkbox:true,align:'center'}"" lay_checked=""true""></th>

                <th lay-data=""{field:'codeid' , sort: true,align:'center',pstype:'all'}"">字典编号</th>
                <th lay-data=""{field:'codename',sort: true,align:'center',pstype:'all'");
            // The remaining columns show the enabled and system flags through switch templates,
            // and the three state columns through the format, existence and processing templates.
            WriteLiteral(@"}"">字典名称</th>



                <th lay-data=""{field:'codeof',sort: true,align:'center'}"">字典分类</th>
                <th lay-data=""{field:'codetype',sort: true,align:'center'}"">字典类型</th>
                <th lay-data=""{field:'showid',sort: true,align:'center'}"">显示顺序</th>
                <th lay-data=""{field:'isenablename',sort: true,align:'center',templet:'#switchtpl_isenable'}"">是否启用</th>
                <th lay-data=""{field:'codestatename',sort: true,align:'center',templet:'#switchtpl_codestate'}"">系统字典</th>

                <th lay-data=""{field:'oestatename',sort: true,align:'center',templet:'#switchtplstate'}"">数据格式</th>
                <th lay-data=""{field:'oestatename',sort: true,align:'center',templet:'#switchtplisexist'}"">数据状态</th>
                <th lay-data=""{field:'oestatename',sort: true,align:'center',templet:'#switchtpl'}"">处理状态</th>
            </tr>
        </thead>
    </table>
</div>

<div class=""usnboxlistinfo"">
    导出说明：如果是想修改数据，请直接导出全部的数据，修改后在导入到系统中。
    <button class=""layu");
            // An export button without m=1 exports all the data for editing and re-import. The
            // format template shows normal only when id, codename, codeof, codetype and showid are
            // all non-null, and it stores 0 or 1 in a hidden button whose id is state plus the row
            // id. The existence template maps isexist 0 to insert, 1 to update, and anything else
            // to an error row whose number is not found in the system.
            WriteLiteral(@"i-btn layui-btn-sm usbtnblue"" data-pwid=""oexport"" usdata=""{usurl:'/uscore/systemdictionary/usexportfile'}"">
        <i class=""us-icon"">&#xe767;</i><span class=""layui-hide-xs"">导出数据</span>
    </button>
</div>

<script type=""text/html"" id=""switchtpl_codestate"">
    <input type=""checkbox"" name=""codestatename"" lay-skin=""switch"" class=""layui-disabled""  lay-text=""是|否"" {{");
            // This writes d.codestate= and the next literal supplies ="1", so the client template
            // reads d.codestate=="1" and checks the switch for system entries.
            BeginWriteAttribute("d.codestate", " d.codestate=", 4109, "", 4122, 0);
            EndWriteAttribute();
            WriteLiteral(@"=""1"" ? ""checked"": """" }}>
</script>
<script type=""text/html"" id=""switchtpl_isenable"">
    <input type=""checkbox"" name=""isenablename"" lay-skin=""switch"" class=""layui-disabled""  lay-text=""是|否"" {{");
            // The same rebuild for the enabled switch: d.isenable= followed by ='1' gives
            // d.isenable=='1'.
            BeginWriteAttribute("d.isenable", " d.isenable=", 4316, "", 4328, 0);
            EndWriteAttribute();
            WriteLiteral(@"='1' ? 'checked': '' }}>
</script>




<script type=""text/html"" id=""switchtplisexist"">
    {{#  if(d.isexist==0 ){ }}
    <button class=""layui-btn layui-btn-xs "">插入数据</button>
    {{#  } else if(d.isexist==1) { }}
    <button class=""layui-btn layui-btn-xs layui-btn-normal"">更新数据</button>
    {{#  } else { }}
    <button class=""layui-btn layui-btn-xs layui-btn-danger"" title=""导入数据提供了编号，但是系统内不存在这个编号的数据"">异常数据</button>
    {{#  }}}
</script>

<script type=""text/html"" id=""switchtplstate"">
    {{#  if(d.id!=null && d.codename!=null && d.codeof!=null&& d.codetype!=null&& d.showid!=null){ }}
    <button class=""layui-btn layui-btn-xs "">数据正常</button>
    <button class=""layui-btn layui-btn-xs layui-btn-primary nodisplay"" id=""state{{ d.id }}"">0</button>
    {{#  } else { }}
    <button class=""layui-btn layui-btn-xs layui-btn-danger"" title=""编号和名称不能为空"">数据错误</button>
    <button class=""layui-btn layui-btn-xs layui-btn-primary nodisplay"" id=""state{{ d.id }}"">1</button>
    {{#  }}}
</script>
<script ty");
            // The processing template puts a waiting button, with id oprstate plus the row id,
            // into each row so that each row's status button can be found by id. After it, the
            // title is placed inside a JavaScript string.
            WriteLiteral("pe=\"text/html\" id=\"switchtpl\">\r\n    <button class=\"layui-btn layui-btn-xs layui-btn-primary\" id=\"oprstate{{ d.id }}\">等待操作</button>\r\n</script>\r\n<script type=\"text/javascript\">\r\n    var importpagetitle = \"");
#nullable restore
#line 110 "/Areas/uscore/Views/SystemDictionary/EditImport.cshtml"
                     // Write HTML-encodes the title before it lands between the quotes of
                     // importpagetitle.
                     Write(ViewBag.Title);

#line default
#line hidden
#nullable disable
            WriteLiteral("\";\r\n</script>\r\n");
            // Opens the script element with an empty body, so only its attributes and attached
            // helper shape the output.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "c1ec3e5bcfd1f9b9d8a76c8e8a2113e92dfe0f2eb18c94e734139847fcbffd2813330", async() => {
            }
            );
            __Us_Core_FrameWork_UsTools_LocalizedScriptTagHelper = CreateTagHelper<global::Us.Core.FrameWork.UsTools.LocalizedScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Us_Core_FrameWork_UsTools_LocalizedScriptTagHelper);
            // The type comes from the static attribute; src is then assembled from two values.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            BeginAddHtmlAttributeValues(__tagHelperExecutionContext, "src", 2, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // The fixed path up to jsdate= is marked literal, so it is written as is.
            AddHtmlAttributeValue("", 5620, "/assets5/kdev/usimport/js/import_dictionary.js?jsdate=", 5620, 54, true);
#nullable restore
#line 112 "/Areas/uscore/Views/SystemDictionary/EditImport.cshtml"
// ViewBag.JSVersion is appended as the jsdate value and encoded, so a new version gives a new
// script URL; for example, version 12 yields ...import_dictionary.js?jsdate=12.
AddHtmlAttributeValue("", 5674, ViewBag.JSVersion, 5674, 18, false);

#line default
#line hidden
#nullable disable
            EndAddHtmlAttributeValues(__tagHelperExecutionContext);
            // Captures an empty scope into the buffer and adds it as a minimized attribute, so the
            // tag carries a bare localized attribute for LocalizedScriptTagHelper.
            BeginWriteTagHelperAttribute();
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __tagHelperExecutionContext.AddHtmlAttribute("localized", Html.Raw(__tagHelperStringValueBuffer), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.Minimized);
            // Uses the same run, render, write and End order as the form.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n\r\n\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Set by the view activator through RazorInject before ExecuteAsync runs; Html is the
        /// helper used above for the localized attribute.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
