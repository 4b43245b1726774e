/*
 * Renders the knowledge-base tree management page: it sets the page title, emits a script tag
 * whose URL carries a version query value from ViewData, then writes a two-pane layout with a tree
 * on the left and, on the right, a search form and a data table. The form is the only tag-helper
 * element. Its child markup is written through a lambda that runs only when the tag-helper output
 * asks for its content. The form's attributes come from three static fields. Outside the form, all
 * markup is literal HTML whose attributes carry the endpoint URLs and settings that page scripts
 * read.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Areas_uscore_Views_PKB_Tree_List), @"mvc.1.0.view", @"/Areas/uscore/Views/PKB_Tree/List.cshtml")]
namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Collections.Generic;
    using System.Text.Encodings.Web;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Http.Features;
    using Microsoft.AspNetCore.Http.Extensions;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Abstractions;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Routing;
    using Microsoft.Extensions.Primitives;
    /// <summary>
    /// These SHA-256 attributes record hashes of the view source and of the area's _ViewImports
    /// file, so the Razor hosting layer can tell whether the compiled view still matches those
    /// sources.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"dbf725eb34720000887a05306da38eba55e0144f0b8546ad3fbe9b7b81f0dfc7", @"/Areas/uscore/Views/PKB_Tree/List.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"2904f806fef26776584a2016d6f7611b15bddb3ca806a4de346234e24c1db0e4", @"/Areas/uscore/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", @"/Areas/uscore/Views/PKB_Tree/List.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_uscore_Views_PKB_Tree_List : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// Holds the context of the tag-helper element currently being processed. It is set by the
        /// scope manager's Begin and restored by End, so it must not be reused between those calls.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        /// <summary>
        /// Created on first access and cached in the backing field, so all tag helpers in one
        /// render share one scope manager. The two scope callbacks make child content buffer
        /// separately instead of writing straight to the page.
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
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole page in document order. Every write goes to the current writer, so the
        /// form's child content is buffered by the scope manager until the form tag helper's output
        /// is written.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 1 "/Areas/uscore/Views/PKB_Tree/List.cshtml"
  
    // Stores the title in ViewData under the Title key, where other views rendered for the same
    // request can read it.
    ViewBag.Title = "知识库分类管理";

#line default
#line hidden
#nullable disable
            WriteLiteral("<script");
            // Opens a src attribute built from two values, as the final argument says: a literal
            // path and the ViewData version. The numbers are positions in the view source, used
            // only for mapping, not output.
            BeginWriteAttribute("src", " src=\"", 46, "\"", 122, 2);
            WriteAttributeValue("", 52, "/assets5/kdev/uscore/js/pkb_tree_list.js?jsdate=", 52, 48, true);
#nullable restore
#line 3 "/Areas/uscore/Views/PKB_Tree/List.cshtml"
// This value is not marked literal, so it is HTML-encoded. A null jsversion writes nothing, which
// leaves the URL ending in jsdate= with an empty value.
WriteAttributeValue("", 100, ViewData["jsversion"], 100, 22, false);

#line default
#line hidden
#nullable disable
            // Writes the closing quote of src, which completes the attribute opened above.
            EndWriteAttribute();
            // Left pane: the ustree list points by datagridid at the usdatagrid table further
            // down. Its inputs and usdata attributes hand page scripts a field mapping, a
            // tree-data URL and a reload control selector, which are read on the client rather
            // than here.
            WriteLiteral(@"></script>
<div class=""uskn_flex_box uskn_gap_4 uskn_flex_box_h100"">
    <div class=""uskn_flex_w_240 usk_flex_box_h100 uskmove_box uskn_h5_h300"" id=""uskmove_box_1"">
        <div class=""usnboxlist usquotemarone uskn-border-all ustips  btnreloadtree"" ustitle=""支持拖动和鼠标右键操作哦！"">
            <i class=""us-icon usiconmar"">&#xe70c;</i>选择知识库进行操作
        </div>
        <div class=""uskn_relative_body uskn_relative_body_t50 uskn-border-all ustooltip "" ustooltip=""支持拖动和鼠标右键操作哦！"">
            <ul id=""ustree"" class=""ztree ustree"" datagridid=""usdatagrid"" inputs=""parentid:$id,parentname:$name""
                usdata=""{usload:'1',uscheck:'3',usurl:'/uscore/pkb_tree/usedittreeselect',usreloadctl:'.btnreloadtree'}""></ul>
        </div>
    </div>
    <div class=""uskn_flex_wp_9 uskn_flex_box_h100"">
        <div class=""us-toplistnavbox"">
            ");
            // Starts the form element in a new writing scope. The lambda is stored, not run; it
            // writes the form's child markup only when its content is requested later. The string
            // is a unique identifier for this tag-helper instance in the view.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "dbf725eb34720000887a05306da38eba55e0144f0b8546ad3fbe9b7b81f0dfc76602", async() => {
                // Toolbar buttons are told apart only by data-pwid keys such as add, update,
                // delete, view and refresh. The add button's usinput maps the hidden parentid and
                // parentname fields declared further down.
                WriteLiteral(@"
                <div class=""us-toplistnav usnboxlist"">
                    <div class=""layui-row us-list"">
                        <div class=""layui-btn-group layui-inline us-listleft"">
                            <button class=""layui-btn"" type=""button"" data-pwid=""add"" usdata=""{usinput:'parentid:#parentid,parentname:#parentname'}"">
                                <i class=""us-icon"">&#xe6df;</i><span class=""layui-hide-xs"">新建</span>
                            </button>
                            <button class=""layui-btn"" type=""button"" data-pwid=""update"">
                                <i class=""us-icon"">&#xe6e5;</i><span class=""layui-hide-xs"">修改</span>
                            </button>
                            <button class=""layui-btn "" type=""button"" data-pwid=""delete"">
                                <i class=""us-icon"">&#xe738;</i><span class=""layui-hide-xs"">删除</span>
                            </button>
                            <button class=""layui-btn layui-hide-xs"" type=""button"" data-pwid=""view"">
               ");
                WriteLiteral(@"                 <i class=""us-icon"">&#xe6c2;</i><span class=""layui-hide-xs"">查看</span>
                            </button>
                            <button class=""layui-btn layui-hide-xs "" type=""button"" data-pwid=""refresh"">
                                <i class=""us-icon"">&#xe71e;</i><span class=""layui-hide-xs"">刷新</span>
                            </button>
                            <button type=""button"" class=""layui-btn "" data-pwid=""searchkey"" data-toggle=""dropdown"">
                                <i class=""us-icon"">&#xe635;</i><span class=""layui-hide-xs"">筛选</span>
                                <span class=""us-icon usmoredot layui-hide-xs"">&#xe6a4;</span>
                            </button>
                            <div class=""layui-btn-dropdown"">
                                <button type=""button"" class=""layui-btn layui-hide-xs"" data-pwid=""column"" data-toggle=""dropdown"">
          ");
                WriteLiteral(@"                          <i class=""us-icon"">&#xe614;</i><span class=""layui-hide-xs layui-hide-xs"">选列</span>
                                    <span class=""us-icon usmoredot layui-hide-xs"">&#xe6a4;</span>
                                </button>
                                <ul class=""layui-dropdown-menu columnli""></ul>
                            </div>
                            <div class=""layui-btn-dropdown"">
                                <button type=""button"" class=""layui-btn"" data-pwid=""more"" data-toggle=""dropdown"">
                                    <i class=""us-icon "">&#xe610;</i><span class=""layui-hide-xs layui-hide-xs"">更多</span>
                                    <span class=""us-icon usmoredot layui-hide-xs"">&#xe6a4;</span>
                                </button>
                                <ul class=""layui-dropdown-menu"">
   
                                    <li><a href=""#"" data-pwid=""export""><i class=""us-icon"">&#xe649;</i>导出数据</a></li>
                           ");
                // Right side of the toolbar: a name input and a query button. The button carries
                // the same data-pwid as the query button in the expanded filter area below.
                WriteLiteral(@"     </ul>
                            </div>
                        </div>

                        <div class=""us-listright  layui-hide-xs"">
                            <div class=""layui-inline"">
                                <input type=""text"" name=""tname"" placeholder=""知识库名称"" class=""layui-input"">
                            </div>
                            <div class=""layui-inline"">
                                <div class=""layui-input-inline"">
                                    <button class=""layui-btn"" data-pwid=""query"">
                                        <i class=""us-icon"">&#xe848;</i><span>搜索</span>
                                    </button>
                                </div>
                            </div>
                        </div>
                    </div>
                </div>

                <div class=""ussearchheight usnboxlist"">
                    <div class=""columnsearchkey"">
                        <div class=""usformoneitem""></div>
                        <div class=""layui-form-item"">
                 ");
                // The nodisplay block hides parentid and parentname but keeps them in the form, so
                // the values the add button reads still travel with the form's fields.
                WriteLiteral(@"           <div class=""layui-inline nodisplay"">
                                <label class=""layui-form-label"">父知识库编号</label>
                                <div class=""layui-input-inline"">
                                    <input type=""text"" name=""parentid"" id=""parentid"" placeholder=""父知识库编号"" class=""layui-input"">
                                    <input type=""text"" name=""parentname"" id=""parentname"" placeholder=""父知识库名称"" class=""layui-input"">
                                </div>
                            </div>
                            <div class=""layui-inline"">
                                <label class=""layui-form-label"">分类编号</label>
                                <div class=""layui-input-inline"">
                                    <input type=""text"" name=""tid"" placeholder=""分类编号"" class=""layui-input"">
                                </div>
                            </div>
                            <div class=""layui-inline"">
                                <label class=""layui-form-label"">分类备注</label>
 ");
                WriteLiteral(@"                               <div class=""layui-input-inline"">
                                    <input type=""text"" name=""description"" placeholder=""分类备注"" class=""layui-input"">
                                </div>
                            </div>
                            
                            <div class=""layui-inline"">
                                <div class=""ussearchcenter"">
                                    <button class=""layui-btn layui-btn-sm"" type=""button"" data-pwid=""query"">
                                        <i class=""us-icon"">&#xe848;</i><span>搜索</span>
                                    </button>
                                </div>
                            </div>
                        </div>
                    </div>
                </div>
            ");
            }
            );
            // Both helpers must be added to the context before RunAsync, because the runner
            // processes only the helpers present in the context when it is called.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            // This helper writes any deferred end-of-form content, such as hidden inputs collected
            // while the form's content is rendered.
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // Attaches the static class, id and usdata attributes. Adding them before RunAsync
            // lets the tag helpers see them and carry them into the output.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            // Runs every added tag helper against the context, filling in the form element's
            // output tag and attributes.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper replaced the content, the stored lambda is run here to fill the output
            // with the form's child markup.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished form element, with its start tag, child content and end tag, to
            // the page writer.
            Write(__tagHelperExecutionContext.Output);
            // Closes the writing scope and restores the outer context. Begin and End must stay
            // paired, or later elements would be written into this form's scope.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Right pane table: its usdata carries the list, edit and delete URLs plus paging
            // settings of page 1 and size 10. Each th lay-data names a field, and some name client
            // template functions such as switchtpl_a_1 and bar_list_button. Those names must match
            // functions that page scripts define. The hidden rmenu block is a one-item menu,
            // positioned absolutely, that scripts can show.
            WriteLiteral(@"
        </div>


        <div class=""usnboxlisttable"">
            <table id=""usdatagrid"" lay-filter=""usdatagrid"" class=""usdatagrid""
                   usdata=""{uspage:'1',uspagesize:'10',usload:'1',usheight:''
       ,usurl:'',ussurl:'/uscore/pkb_tree/usgetlist',useurl:'/uscore/pkb_tree/edit'
       ,usdurl:'/uscore/pkb_tree/usdelete',uswidth:'',usheight:'',ustitle:'知识库信息',usewidth:'w3',useheight:'500'}"">

                <thead>
                    <tr>
                        <th lay-data=""{field:'_numbers' ,type:'numbers',align:'center'}""></th>
                        <th lay-data=""{field:'_checkbox' ,checkbox:true,align:'center'}""></th>
                        <th lay-data=""{field:'id' , sort: true,align:'center',pstype:'all'}"">序号</th>

                        <th lay-data=""{ field: 'tid',sort: true,align: 'center',pstype:'0'}"">知识库编号</th>
                        <th lay-data=""{ field: 'tname',sort: true,align: 'center',style:'color:#1E9FFF',templet:switchtpl_a_1}"">知识库名称</th>
             ");
            WriteLiteral(@"           
                        <th lay-data=""{ field: 'showid',sort: true,align: 'center'}"">显示顺序</th>

                        <th lay-data=""{field:'isopen',sort: true,align:'center',templet:switchtplcolor1}"">是否展开</th>
                        <th lay-data=""{field:'updatedate' , sort: true,align:'center'}"">操作时间</th>
                        <th lay-data=""{field:'_oprate',align:'center', templet: bar_list_button,pstype:'',fixed:'right'}"">操作</th>
                    </tr>
                </thead>
            </table>
        </div>
    </div>
</div>
 

<div style=""position:absolute;top:150px;left:200px;display:none;"" class=""layui-btn-dropdownnew"" id=""rmenu"">
    <ul class=""layui-dropdown-menu usndivclick"" lay-filter=""demo"">
        <li><a href=""#""><i class=""us-icon"">&#xe6e5;</i>修改</a></li>
    </ul>
</div>


");
        }
        #pragma warning restore 1998
        /// <summary>
        /// One runner instance per page object, reused for each tag-helper element this page
        /// processes.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Starts as null so that the scope-manager property creates its value on first use.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The RazorInject properties are null until the page activator sets them, which happens
        /// before ExecuteAsync runs. Setting them to null! only satisfies nullable checks.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IUrlHelper Url { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IViewComponentHelper Component { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IJsonHelper Json { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IHtmlHelper<dynamic> Html { get; private set; } = null!;

        /// <summary>
        /// The attribute values are static and wrapped in HtmlString, so every render shares one
        /// instance and the values are written without further encoding.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Carries the form's client settings, including the select-data URL. As a static field it
        /// cannot vary per request.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("usdata", new HtmlString("{usload:'1',uslist:'1',usselecturl:'/uscore/pkb_tree/usgetselect'}"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
    }
}
#pragma warning restore 1591
