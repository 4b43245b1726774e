/*
 * Renders a page for importing departments from a spreadsheet: an intro note, a form with a
 * file-path box and buttons to upload, import and download a template, a hidden progress bar, a
 * grid of staged import rows with per-row status templates, and a script element that loads the
 * import script. ExecuteAsync writes this markup top to bottom. It hands the form and the final
 * script element to tag helpers through one execution context, which the scope manager opens
 * before each element and closes after it. The title set at the start serves both the layout and a
 * JavaScript variable written near the end.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Razor.TagHelpers;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.DataAnnotations;
    using Microsoft.AspNetCore.Mvc.RazorPages;
    #line 3 "/Areas/uscore/_ViewImports.cshtml"

    #line default
    #line hidden
    using Microsoft.AspNetCore.Mvc.Razor;
    using System.Text.Encodings.Web;
    #nullable restore
#line 2 "/Areas/uscore/Views/SysDepartment/EditImport.cshtml"
using Microsoft.AspNetCore.Http;

#line default
#line hidden
#nullable disable
#nullable restore
#line 1 "/Areas/uscore/Views/SysDepartment/EditImport.cshtml"

#line default
#line hidden
#nullable disable
    // Each checksum attribute pairs a source path with the SHA-256 of that file, so the class can
    // be matched to the exact view and imports file it renders.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"5dcee4651e0d4d77f44d144ee07231391842aaa026a677d74a0fadae84c4fc42", @"/Areas/uscore/Views/SysDepartment/EditImport.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"2904f806fef26776584a2016d6f7611b15bddb3ca806a4de346234e24c1db0e4", @"/Areas/uscore/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/uscore/Views/SysDepartment/EditImport.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Areas_uscore_Views_SysDepartment_EditImport : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        /// <summary>
        /// The static attributes are built once and shared by every render; they hold fixed HTML
        /// strings, so sharing them across requests carries no per-request state.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("layui-form  layui-form-item us-form us-othform usnboxborder"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Gives the form the id us-form alongside the class list in the previous field; both are
        /// added to the form's execution context before its tag helpers run.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Used only for the closing script element, where it sets type to text/javascript before
        /// the src and localized attributes are added.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("type", new global::Microsoft.AspNetCore.Html.HtmlString("text/javascript"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Holds the context of the element currently being processed; Begin replaces it and End
        /// restores the enclosing one, so each Begin needs a matching End.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Receives the buffered value of the localized attribute between
        /// BeginWriteTagHelperAttribute and EndWriteTagHelperAttribute.
        /// </summary>
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Created lazily on first use and then reused for the rest of the render; it is bound to
        /// this page's StartTagHelperWritingScope and EndTagHelperWritingScope so child content is
        /// buffered instead of written straight to the response.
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
        /// Tag helper fields are reassigned from CreateTagHelper for each element, so no instance
        /// carries state from one element to the next.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        private global::Us.Core.FrameWork.UsTools.LocalizedScriptTagHelper __Us_Core_FrameWork_UsTools_LocalizedScriptTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page body in document order; the form element and the script element each
        /// follow the same sequence of Begin, add helpers and attributes, run, write output, then
        /// End.
        /// </summary>
        public override async Task ExecuteAsync()
        {
#nullable restore
#line 10 "/Areas/uscore/Views/SysDepartment/EditImport.cshtml"
  
    // The body written below is rendered inside this layout, so the layout must exist at this path
    // or the page fails to render.
    Layout = "~/Areas/uscore/Views/Shared/_LayoutEdit.cshtml";
    // Read again when the inline script is written, so changing it changes both the page title and
    // importpagetitle.
    ViewBag.Title = "导入部门管理";


#line default
#line hidden
#nullable disable
            // Intro note telling first-time users to download the spreadsheet template, fill in
            // their data and then import it.
            WriteLiteral("<div class=\"usnboxlistinfo\">\r\n    如果是第一次导入，请直接下载电子表格模板，把您的数据录入到电子表格文件中后在进行导入。\r\n</div>\r\n");
            // The lambda is the form's child content; it is not run here but only when a tag
            // helper asks for it or when SetOutputContentAsync runs below.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "5dcee4651e0d4d77f44d144ee07231391842aaa026a677d74a0fadae84c4fc425528", async() => {
                WriteLiteral(@"

    <div class=""layui-form-item"">
        <div class=""layui-inline"">
            <label class=""layui-form-label"">导入数据<span class=""usStar"">*</span></label>
            <div class=""layui-input-inline"">
                <input type=""text"" name=""id"" autocomplete=""off"" placeholder=""导入文件地址"" class=""layui-input""");
                // With zero values this writes only the prefix and suffix, so the input always
                // renders with an empty value attribute.
                BeginWriteAttribute("value", " value=\"", 588, "\"", 596, 0);
                EndWriteAttribute();
                // The upload button's usdata names uploadfinish as its callback, and the template
                // button points at the export endpoint with m=1, whereas the export button further
                // down omits m.
                WriteLiteral(@">
            </div>
            <div class=""layui-btn-group layui-inline us-submitsave"">
                <button class=""layui-btn"" data-pwid=""upload"" usdata=""{uscallback:'uploadfinish',usuptype:'documentjson'}"">
                    <i class=""us-icon"">&#xe715;</i><span class=""layui-hide-xs"">上传文件</span>
                </button>
                <button class=""layui-btn usbtnblue"" data-pwid=""obutton"" id=""import"">
                    <i class=""us-icon"">&#xe768;</i><span class=""layui-hide-xs"">导入数据</span>
                </button>
                <button class=""layui-btn usbtnblack"" data-pwid=""oexport"" usdata=""{usurl:'/uscore/sysdepartment/usexportfile?m=1'}"">
                    <i class=""us-icon"">&#xe649;</i><span class=""layui-hide-xs"">模板下载</span>
                </button>
                <div class=""nodisplay"">
                    <button class=""layui-btn layui-hide-xs"" data-pwid=""query"" id=""refresh"">
                        <i class=""us-icon"">&#xe71e;</i><span class=""layui-hide-xs"">刷新</span>
  ");
                WriteLiteral(@"                  </button>
                </div>
            </div>
        </div>
    </div>
");
            }
            );
            // The form gets two tag helpers, a FormTagHelper and a RenderAtEndOfFormTagHelper,
            // both attached to the same context before it runs.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            // Runs every attached tag helper against the shared context before anything is written
            // for this element.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper replaced the content, the buffered child content from the lambda is
            // rendered here; otherwise the helper's content is kept.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Pops the form context so the following script element starts from the enclosing
            // scope.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The grid config sets page 0, page size 10 and usload 0; ussurl points at the import
            // list endpoint, while useurl and usdurl point at edit and delete. The hidden
            // divprocess block holds a progress bar starting at 0%.
            WriteLiteral("\r\n<div id=\"divprocess\" class=\"nodisplay\">\r\n    <div class=\"layui-progress layui-progress-sm\" lay-showpercent=\"yes\" lay-filter=\"process\">\r\n        <div class=\"layui-progress-bar layui-bg-blue\" lay-percent=\"0%\"></div>\r\n    </div>\r\n</div>\r\n<div class=\"usnboxlisttable\">\r\n    <table id=\"usdatagrid\" lay-filter=\"usdatagrid\" class=\"usdatagrid\"\r\n           usdata=\"{uspage:'0',uspagesize:'10',usload:'0',usheight:'',usurl:'',ussurl:'/uscore/sysdepartment/usimportgetlist'\r\n       ,useurl:'/uscore/sysdepartment/edit',usdurl:'/uscore/sysdepartment/usdelete',uswidth:'',usheight:'full-200',ustitle:'导入部门管理',usewidth:'w3',useheight:'500'}\">\r\n\r\n        <thead>\r\n            <tr>\r\n                <th lay-data=\"{type:'numbers',align:'center'}\"></th>\r\n                <th lay-data=\"{checkbox:true,align:'center'}\" lay_checked=\"true\"></th>\r\n\r\n                <th lay-data=\"{field:'depid' , sort: true,align:'center',pstype:'all'}\">部门编号</th>\r\n                <th lay-data=\"{field:'depname',sort: true,align:'center',pstype:'all'}\">部门名称</th>\r\n                <th lay-data=\"{field:'parentname',sort: true,align:'center',pstype:'all'}\">隶属部门</th>\r\n                <th lay-data=\"{field:'depaliasname',sort: true,align:'center',pstype:'all'}\">部门别名</th>\r\n                <th lay-data=\"{field:'depename',sort: true,align:'center',pstype:'all'}\">英文名称</th>\r\n                <th lay-data=\"{field:'deptypename',sort: true,align:'center',pstype:'all'}\">部门类型</th>\r\n                <th lay-data=\"{field:'showid',sort: true,align:'center',pstype:'all'}\">显示顺序</th>\r\n          ");
            // The last three columns all bind oestatename but display through the templates below,
            // so their cells show template output instead of the raw field.
            WriteLiteral(@"      <th lay-data=""{field:'depleader',sort: true,align:'center',pstype:'all'}"">部门领导</th>
                <th lay-data=""{field:'depinfo',sort: true,align:'center',pstype:'all'}"">部门备注</th>


                <th lay-data=""{field:'oestatename',sort: true,align:'center',templet:'#switchtplstate'}"">数据格式</th>
                <th lay-data=""{field:'oestatename',sort: true,align:'center',templet:'#switchtplisexist'}"">数据状态</th>
                <th lay-data=""{field:'oestatename',sort: true,align:'center',templet:'#switchtpl'}"">处理状态</th>
            </tr>
        </thead>
    </table>
</div>

<div class=""usnboxlistinfo"">
    导出说明：导入部门请先导入顶级部门，在导入下级部门，分次导入。
    <button class=""layui-btn layui-btn-sm usbtnblue"" data-pwid=""oexport"" usdata=""{usurl:'/uscore/sysdepartment/usexportfile'}"">
        <i class=""us-icon"">&#xe767;</i><span class=""layui-hide-xs"">导出数据</span>
    </button>
</div>

<script type=""text/html"" id=""switchtplisenable"">
    <input type=""checkbox"" name=""switchstate"" lay-skin=""switch"" class=""layui-disabled"" lay-text=""是|否"" {{");
            // Zero values means only the prefix d.isenable= is written; the next literal starts
            // with =0, so the browser receives the comparison d.isenable==0 inside the template
            // braces.
            BeginWriteAttribute("d.isenable", " d.isenable=", 4327, "", 4339, 0);
            EndWriteAttribute();
            // In the isexist template, 0 shows insert, 1 shows update and any other value shows an
            // error whose tooltip says the number was given but no such record exists. The state
            // template marks a row normal only when depname, deptype and showid are all non-null;
            // otherwise it reports an error.
            WriteLiteral(@"=0 ? 'checked': '' }}
           >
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
    {{#  if(d.depname!=null && d.deptype!=null && d.showid!=null ){ }}
    <button class=""layui-btn layui-btn-xs "">数据正常</button>
    <button class=""layui-btn layui-btn-xs layui-btn-primary nodisplay"" id=""state{{ d.depid }}"">0</button>
    {{#  } else { }}
    <button class=""layui-btn layui-btn-xs layui-btn-danger"" title=""部门名称、部门类型、显示顺序不能为空"">数据错误</button>
    <button class=""layui-btn layui-btn-xs layui-btn-primary nodisplay"" id=""state{{ d.depid }}"">1</button>
    {{#  }}}
</script>
<script type=""text/html"" id=");
            // Each row gets a status button with id oprstate followed by its depid, initially
            // labelled as waiting; the state template likewise emits a hidden button with id state
            // plus depid holding 0 or 1.
            WriteLiteral(@"""switchtpl"">
    <button class=""layui-btn layui-btn-xs layui-btn-primary"" id=""oprstate{{ d.depid }}"">等待操作</button>
</script>
<script type=""text/javascript"">
    var importpagetitle = """);
#nullable restore
#line 90 "/Areas/uscore/Views/SysDepartment/EditImport.cshtml"
                   // Write HTML-encodes the title before placing it inside the JavaScript string
                   // literal.
                   Write(ViewBag.Title);

#line default
#line hidden
#nullable disable
            WriteLiteral("\";\r\n</script>\r\n\r\n");
            // The script element has no child content; its output comes from the attributes and
            // the attached tag helper.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "5dcee4651e0d4d77f44d144ee07231391842aaa026a677d74a0fadae84c4fc4213162", async() => {
            }
            );
            __Us_Core_FrameWork_UsTools_LocalizedScriptTagHelper = CreateTagHelper<global::Us.Core.FrameWork.UsTools.LocalizedScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Us_Core_FrameWork_UsTools_LocalizedScriptTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            // The src value is assembled from two parts: the literal path ending in jsdate= and
            // then the JSVersion value.
            BeginAddHtmlAttributeValues(__tagHelperExecutionContext, "src", 2, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // The true flag marks this part as literal text, written without encoding.
            AddHtmlAttributeValue("", 5631, "/assets5/kdev/usimport/js/import_deptment.js?jsdate=", 5631, 52, true);
#nullable restore
#line 93 "/Areas/uscore/Views/SysDepartment/EditImport.cshtml"
// The false flag marks this as a runtime value, so it is encoded; if JSVersion changes, the script
// URL changes with it.
AddHtmlAttributeValue("", 5683, ViewBag.JSVersion, 5683, 18, false);

#line default
#line hidden
#nullable disable
            EndAddHtmlAttributeValues(__tagHelperExecutionContext);
            // Nothing is written between these calls, so the buffer is empty and localized is
            // added in minimized form, with its name only.
            BeginWriteTagHelperAttribute();
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __tagHelperExecutionContext.AddHtmlAttribute("localized", Html.Raw(__tagHelperStringValueBuffer), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.Minimized);
            // The localized-script helper runs with the type, src and localized attributes already
            // in place.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Closes the last scope, leaving no open tag helper context when the page finishes.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
        }
        #pragma warning restore 1998
        #nullable restore
        /// <summary>
        /// Properties with this attribute are filled in by the view activator before ExecuteAsync
        /// runs; the default! initializers only quiet nullable warnings.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        #nullable disable
        #nullable restore
        /// <summary>
        /// Html is the one injected helper this page uses, wrapping the localized attribute's
        /// buffered value at the step above.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
        #nullable disable
    }
}
#pragma warning restore 1591
