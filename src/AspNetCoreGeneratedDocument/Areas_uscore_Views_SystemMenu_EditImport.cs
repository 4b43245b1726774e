/*
 * Renders the page for importing system menu entries from a spreadsheet. ExecuteAsync writes the
 * page top to bottom: it sets the edit layout and title, then writes a usage hint and a form with
 * a file-path box and upload, import and template-download buttons. It then writes a hidden
 * progress bar, a grid whose column templates flag each imported row, an export button, and a
 * script tag that loads the import script. The form and the script tag each follow the same steps:
 * open a scope, attach tag helpers and attributes, run them, write the output, and close the
 * scope, in that order. The scope manager is created lazily and shared by both blocks, and
 * __tagHelperExecutionContext holds whichever block is open.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Localization;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
#nullable restore
#line 13 "/Areas/uscore/Views/SystemMenu/EditImport.cshtml"
using Microsoft.AspNetCore.Http

#nullable disable
    ;
#nullable restore
#line 14 "/Areas/uscore/Views/SystemMenu/EditImport.cshtml"
using System;

#line default
#line hidden
#nullable disable
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
#nullable restore
#line 1 "/Areas/uscore/Views/SystemMenu/EditImport.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "/Areas/uscore/Views/SystemMenu/EditImport.cshtml"
using Us.Core;

#line default
#line hidden
#nullable disable
    /// <summary>
    /// The checksum attributes record SHA-256 hashes of this page's source and of the area's
    /// view-imports file, and the identifier is the view path this page is found under.
    /// CreateNewOnMetadataUpdate makes hot reload build a new type rather than patch this one.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"22056ce4b31f1a5b34b0676cc3fc2f17616c9596c83b463bd65876b02a4a1aa8", @"/Areas/uscore/Views/SystemMenu/EditImport.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"2904f806fef26776584a2016d6f7611b15bddb3ca806a4de346234e24c1db0e4", @"/Areas/uscore/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/uscore/Views/SystemMenu/EditImport.cshtml")]
    [System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_uscore_Views_SystemMenu_EditImport : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// Static attribute objects are built once and reused on every render; the first two are
        /// the form's class and id, and the third is the script's type.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("layui-form  layui-form-item us-form us-othform usnboxborder"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("type", new global::Microsoft.AspNetCore.Html.HtmlString("text/javascript"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Points at the open tag-helper block; Begin sets it and End replaces it with what the
        /// scope manager returns.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Layout and title are set before any markup is written; ViewBag.Title is read again
            // further down to fill a script variable.
            Layout = "~/Areas/uscore/Views/Shared/_LayoutEdit.cshtml";
            ViewBag.Title = "导入系统菜单";

            // The hint tells first-time users to download the spreadsheet template, fill it in,
            // and then import it.
            WriteLiteral("<div class=\"usnboxlistinfo\">\r\n    如果是第一次导入，请直接下载电子表格模板，把您的数据录入到电子表格文件中后在进行导入。\r\n</div>\r\n");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "22056ce4b31f1a5b34b0676cc3fc2f17616c9596c83b463bd65876b02a4a1aa85507", async() => {
                // The text box named "id" holds the address of the uploaded file; the upload
                // button next to it carries usdata {id:'1'}.
                WriteLiteral("\r\n\r\n    <div class=\"layui-form-item\">\r\n        <div class=\"layui-inline\">\r\n            <label class=\"layui-form-label\">导入数据<span class=\"usStar\">*</span></label>\r\n            <div class=\"layui-input-inline\">\r\n                <input type=\"text\" name=\"id\" autocomplete=\"off\" placeholder=\"导入文件地址\" class=\"layui-input\"");
                // A begin/end pair with zero values between them writes only the prefix and
                // suffix, so the box is rendered with value="".
                BeginWriteAttribute("value", " value=\"", 588, "\"", 596, 0);
                EndWriteAttribute();
                // The buttons are told apart by data-pwid (upload, obutton with id "import",
                // oexport, query). The template download calls /uscore/systemmenu/usexportfile
                // with m=1, and the full export further down calls the same URL without it.
                WriteLiteral(">\r\n            </div>\r\n            <div class=\"layui-btn-group layui-inline us-submitsave\">\r\n                <button class=\"layui-btn\" data-pwid=\"upload\" usdata=\"{id:\'1\'}\">\r\n                    <i class=\"us-icon\">&#xe715;</i><span class=\"layui-hide-xs\">上传文件</span>\r\n                </button>\r\n                <button class=\"layui-btn usbtnblue\" data-pwid=\"obutton\" id=\"import\">\r\n                    <i class=\"us-icon\">&#xe768;</i><span class=\"layui-hide-xs\">导入数据</span>\r\n                </button>\r\n                <button class=\"layui-btn usbtnblack\" data-pwid=\"oexport\" usdata=\"{usurl:\'/uscore/systemmenu/usexportfile?m=1\'}\">\r\n                    <i class=\"us-icon\">&#xe649;</i><span class=\"layui-hide-xs\">模板下载</span>\r\n                </button>\r\n                <div class=\"nodisplay\">\r\n                    <button class=\"layui-btn layui-hide-xs\" data-pwid=\"query\" id=\"refresh\">\r\n                        <i class=\"us-icon\">&#xe71e;</i><span class=\"layui-hide-xs\">刷新</span>\r\n                    </button>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            // After the helpers run, the output is checked: if none of them set the content,
            // SetOutputContentAsync runs the body lambda. Without that step the form would be
            // written with no inside markup.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // End closes the form's writing scope and returns the enclosing context, so the next
            // block starts from a clean state.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The grid settings in usdata name the list, edit and delete URLs and a page size of
            // 10. Three of the columns bind the same field, oestatename, and differ only in their
            // template (switchtplstate, switchtplisexist, switchtpl), so what they show comes from
            // the templates and not from the field. The literal ends inside the first template,
            // just after its opening {{.
            WriteLiteral(@"
<div id=""divprocess"" class=""nodisplay"">
    <div class=""layui-progress layui-progress-sm"" lay-showpercent=""yes"" lay-filter=""process"">
        <div class=""layui-progress-bar layui-bg-blue"" lay-percent=""0%""></div>
    </div>
</div>
<div class=""usnboxlisttable"">
    <table id=""usdatagrid"" lay-filter=""usdatagrid"" class=""usdatagrid""
           usdata=""{uspage:'0',uspagesize:'10',usload:'0',usheight:'',usurl:'',ussurl:'/uscore/systemmenu/usimportgetlist'
       ,useurl:'/uscore/systemmenu/edit',usdurl:'/uscore/systemmenu/usdelete',uswidth:'',usheight:'full-200',ustitle:'导入系统说明',usewidth:'w3',useheight:'500'}"">

        <thead>
            <tr>
                <th lay-data=""{type:'numbers',align:'center'}""></th>
                <th lay-data=""{checkbox:true,align:'center'}"" lay_checked=""true""></th>

                <th lay-data=""{field:'menuid' , sort: true,align:'center',pstype:'all'}"">菜单编号</th>
                <th lay-data=""{field:'larryicon',sort: true,align:'center',templet:'#switchtplmenu'}"">菜单图标</th>
                <th lay-data=""{field:'menuname',sort: true,align:'center',pstype:'all'}"">菜单名称</th>
                <th lay-data=""{field:'parentname',sort: true,align:'center',pstype:'all'}"">父级菜单</th>
                <th lay-data=""{field:'showid',sort: true,align:'center'}"">显示顺序</th>
                <th lay-data=""{field:'isenablename',sort: true,align:'center',templet:'#switchtplisenable'}"">是否启用</th>


                <th lay-data=""{field:'mtargetname',sort: true,align:'center',templet:'#switchtplcolor',psshow:0}"">打开方式</th>
                <th lay-data=""{field:'mnurl',sort: true,align:'center'}"">连接地址</th>
                <th lay-data=""{field:'mtooltip',sort: true,align:'center',psshow:0}"">菜单提示</th>

                <th lay-data=""{field:'oestatename',sort: true,align:'center',templet:'#switchtplstate'}"">数据格式</th>
                <th lay-data=""{field:'oestatename',sort: true,align:'center',templet:'#switchtplisexist'}"">数据状态</th>
                <th lay-data=""{field:'oestatename',sort: true,align:'center',templet:'#switchtpl'}"">处理状态</th>
            </tr>
        </thead>
    </table>
</div>

<div class=""usnboxlistinfo"">
    导出说明：如果是想修改数据，请直接导出全部的数据，修改后在导入到系统中。
    <button class=""layui-btn layui-btn-sm usbtnblue"" data-pwid=""oexport"" usdata=""{usurl:'/uscore/systemmenu/usexportfile'}"">
        <i class=""us-icon"">&#xe767;</i><span class=""layui-hide-xs"">导出数据</span>
    </button>
</div>

<script type=""text/html"" id=""switchtplisenable"">
    <input type=""checkbox"" name=""switchstate"" lay-skin=""switch"" class=""layui-disabled"" 
    lay-text=""是|否"" {{");
            // " d.isenable=" is written as an attribute with no values, so only that prefix is
            // output. Joined with the text on either side, it forms {{ d.isenable==1 ? 'checked':
            // '' }}, which checks the disabled switch when isenable is 1.
            BeginWriteAttribute("d.isenable", " d.isenable=", 4302, "", 4314, 0);
            EndWriteAttribute();
            // switchtplisexist shows an insert button when isexist is 0 and an update button when
            // it is 1. Any other value shows a red button whose tooltip says the row gave an id
            // that does not exist in the system. switchtplstate marks a row as valid only when
            // menuid, menuname, parentname, mnurl and mtarget are all non-null.
            WriteLiteral("=1 ? \'checked\': \'\' }}>\r\n</script>\r\n<script type=\"text/html\" id=\"switchtplmenu\">\r\n    <i class=\"us-icon\">{{ d.larryicon }}</i>\r\n</script>\r\n<script type=\"text/html\" id=\"switchtplcolor\">\r\n    {{- usspanfont.usspanself(d.mtarget,d.mtargetname,\'main,_blank,_self\') }}\r\n</script>\r\n\r\n\r\n\r\n\r\n<script type=\"text/html\" id=\"switchtplisexist\">\r\n    {{#  if(d.isexist==0 ){ }}\r\n    <button class=\"layui-btn layui-btn-xs \">插入数据</button>\r\n    {{#  } else if(d.isexist==1) { }}\r\n    <button class=\"layui-btn layui-btn-xs layui-btn-normal\">更新数据</button>\r\n    {{#  } else { }}\r\n    <button class=\"layui-btn layui-btn-xs layui-btn-danger\" title=\"导入数据提供了编号，但是系统内不存在这个编号的数据\">异常数据</button>\r\n    {{#  }}}\r\n</script>\r\n\r\n<script type=\"text/html\" id=\"switchtplstate\">\r\n    {{#  if(d.menuid!=null && d.menuname!=null && d.parentname!=null&& d.mnurl!=null&& d.mtarget!=null){ }}\r\n    <button class=\"layui-btn layui-btn-xs \">数据正常</button>\r\n    <button class=\"layui-btn layui-btn-xs layui-btn-primary nodisplay\" id=");
            // Each row gets hidden buttons with ids state{{ d.menuid }}, whose text is 0 for a
            // valid row and 1 for an invalid one, and a visible oprstate{{ d.menuid }} button that
            // starts as the waiting status.
            WriteLiteral(@"""state{{ d.menuid }}"">0</button>
    {{#  } else { }}
    <button class=""layui-btn layui-btn-xs layui-btn-danger"" title=""编号和名称不能为空"">数据错误</button>
    <button class=""layui-btn layui-btn-xs layui-btn-primary nodisplay"" id=""state{{ d.menuid }}"">1</button>
    {{#  }}}
</script>
<script type=""text/html"" id=""switchtpl"">
    <button class=""layui-btn layui-btn-xs layui-btn-primary"" id=""oprstate{{ d.menuid }}"">等待操作</button>
</script>
<script type=""text/javascript"">
    var importpagetitle = """);
            // Write HTML-encodes the title before placing it inside the JavaScript string literal
            // importpagetitle.
            Write(ViewBag.Title);
            WriteLiteral("\";\r\n</script>\r\n");
            // The script element has an empty body; its helper and attributes are attached below
            // before it runs.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "22056ce4b31f1a5b34b0676cc3fc2f17616c9596c83b463bd65876b02a4a1aa813368", async() => {
            }
            );
            __Us_Core_FrameWork_UsTools_LocalizedScriptTagHelper = CreateTagHelper<global::Us.Core.FrameWork.UsTools.LocalizedScriptTagHelper>();
            __tagHelperExecutionContext.Add(__Us_Core_FrameWork_UsTools_LocalizedScriptTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            // The src attribute is built from two parts. The literal path is added as-is and
            // ViewBag.JSVersion is HTML-encoded, so a version of "abc" gives
            // /assets5/kdev/usimport/js/import_menu.js?jsdate=abc.
            BeginAddHtmlAttributeValues(__tagHelperExecutionContext, "src", 2, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            AddHtmlAttributeValue("", 5862, "/assets5/kdev/usimport/js/import_menu.js?jsdate=", 5862, 48, true);
#nullable restore
#line 64 "/Areas/uscore/Views/SystemMenu/EditImport.cshtml"
AddHtmlAttributeValue("", 5910, ViewBag.JSVersion, 5910, 18, false);

#line default
#line hidden
#nullable disable
            EndAddHtmlAttributeValues(__tagHelperExecutionContext);
            // Nothing is written between begin and end, so the buffer is empty. Together with the
            // Minimized style, "localized" is added as a bare attribute with no value.
            BeginWriteTagHelperAttribute();
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __tagHelperExecutionContext.AddHtmlAttribute("localized", Html.Raw(__tagHelperStringValueBuffer), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.Minimized);
            // These are the same run, fill-if-unmodified, write and close steps as for the form,
            // here closing the script's scope.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
        }
        #pragma warning restore 1998
        /// <summary>
        /// One runner serves every tag-helper block on this page instance.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager is created on first use with this page's start and end writing-scope
        /// callbacks, which Begin and End use to redirect where the page writes.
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
        /// These fields hold the helper instances from the latest CreateTagHelper calls; each block
        /// overwrites its own field before adding the helper to a context.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        private global::Us.Core.FrameWork.UsTools.LocalizedScriptTagHelper __Us_Core_FrameWork_UsTools_LocalizedScriptTagHelper;
        /// <summary>
        /// Holds the captured value for the "localized" attribute between
        /// EndWriteTagHelperAttribute and AddHtmlAttribute.
        /// </summary>
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// The RazorInject properties are filled in by the page activator before ExecuteAsync runs;
        /// Html is the helper used to write the raw "localized" value.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = null!;
    }
}
#pragma warning restore 1591
