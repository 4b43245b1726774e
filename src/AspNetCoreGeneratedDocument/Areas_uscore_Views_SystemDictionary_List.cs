/*
 * Renders the data-dictionary management page: a category tree on the left, and on the right a
 * toolbar, a filter panel and a paged grid, followed by layui templates and inline scripts that
 * connect them. ExecuteAsync writes mostly fixed markup through WriteLiteral. Tag helpers run only
 * for the form that wraps the toolbar and filter panel, and for the two placeholder options inside
 * it. The page writes no model values. Rows, tree nodes and edits all arrive later through
 * client-side requests to the /uscore/systemdictionary endpoints named in the usdata attributes.
 * The inline scripts route tree selection, context-menu edits, drag moves, manual sorting and
 * imports back into tree and grid refreshes.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 1 "Z:\code\RalraDex\Us.Standard\Us.Core3.1\Us.Core.Web\Areas\uscore\_ViewImports.cshtml"
using Us.Core;

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "Z:\code\RalraDex\Us.Standard\Us.Core3.1\Us.Core.Web\Areas\uscore\_ViewImports.cshtml"
using Us.Core.Web;

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "Z:\code\RalraDex\Us.Standard\Us.Core3.1\Us.Core.Web\Areas\uscore\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "Z:\code\RalraDex\Us.Standard\Us.Core3.1\Us.Core.Web\Areas\uscore\_ViewImports.cshtml"
using Us.Core.FrameWork.UsTools;

#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "Z:\code\RalraDex\Us.Standard\Us.Core3.1\Us.Core.Web\Areas\uscore\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 7 "Z:\code\RalraDex\Us.Standard\Us.Core3.1\Us.Core.Web\Areas\uscore\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.TagHelpers;

#line default
#line hidden
#nullable disable
#nullable restore
#line 8 "Z:\code\RalraDex\Us.Standard\Us.Core3.1\Us.Core.Web\Areas\uscore\_ViewImports.cshtml"
using Us.Core.FrameWork.UsOBasic;

#line default
#line hidden
#nullable disable
#nullable restore
#line 9 "Z:\code\RalraDex\Us.Standard\Us.Core3.1\Us.Core.Web\Areas\uscore\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
    // Pairs each Razor source path with its SHA-256 checksum so tooling can tell when a source has
    // changed. The metadata attribute gives the identifier under which this page is looked up.
    // CreateNewOnMetadataUpdate asks hot reload to replace the type instead of editing it in
    // place.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"dcadced79bbd9c346ff513081e36c8826c6c4335d6c604d1885bd2d54535ab67", @"/Areas/uscore/Views/SystemDictionary/List.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"2904f806fef26776584a2016d6f7611b15bddb3ca806a4de346234e24c1db0e4", @"/Areas/uscore/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/uscore/Views/SystemDictionary/List.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Areas_uscore_Views_SystemDictionary_List : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        #line hidden
        #pragma warning disable 1998
        #nullable restore
        /// <summary>
        /// Writes the whole page in document order in one pass. Literal chunks are split at
        /// arbitrary points, sometimes in the middle of a word or identifier, so only their
        /// concatenation matters. Tag-helper elements are buffered and written at the point where
        /// they occur.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Set before any output so a layout, which renders after the page body, can read the
            // title.
            ViewBag.Title = "数据字典";
            // The tree's usdata gives the tree-data URL, the reload trigger (.btnreloadtree, the
            // header div above) and the search box (#k_tree_search_key). Its datagridid and inputs
            // attributes link the tree to the grid with id usdatagrid and map codeof to the
            // selected node id.
            WriteLiteral(@"<div class=""uskn_flex_box uskn_gap_4 uskn_flex_box_h100"">
    <div class=""uskn_flex_w_220 usk_flex_box_h100 uskmove_box uskn_h5_h300"" id=""uskmove_box_1"">
        <div class=""usnboxlist usquotemarone uskn-border-all ustips  btnreloadtree"" ustitle=""支持拖动和鼠标右键操作哦！"">
            <i class=""us-icon usiconmar"">&#xe924;</i>选择数据字典进行操作
        </div>
        <div class=""uskn_relative_body uskn_relative_body_t50 uskn-border-all ustooltip "" ustooltip=""支持拖动和鼠标右键操作哦！"">
            <div class=""ksearch_box"">
                <div class=""ksearch_input"">
                    <div class=""layui-input-wrap"">
                        <div class=""layui-input-prefix"">
                            <i class=""layui-icon layui-icon-search""></i>
                        </div>
                        <input type=""text"" id=""k_tree_search_key"" autocomplete=""off""
                               placeholder=""按分类名称搜索""
                               lay-affix=""clear""
                               class=""layui-input"">
                  ");
            // This chunk simply continues the previous literal. Editing across the seam must keep
            // the two pieces joining into valid markup, because nothing is inserted between them.
            WriteLiteral(@"  </div>

                </div>
                <div class=""ksearch_body"">
                    <ul id=""ustree"" class=""ztree ustree""
                        datagridid=""usdatagrid"" inputs=""codeof:$id""
                        usdata=""{usload:'1',uscheck:'3',usurl:'/uscore/systemdictionary/usgettree',usreloadctl:'.btnreloadtree',searchctl:'#k_tree_search_key'}""></ul>
                </div>
            </div>
            
        </div>
    </div>
    <div class=""uskn_flex_wp_9 uskn_flex_box_h100"">
        <div class=""us-toplistnavbox"">
            ");
            // Starts the form element. The lambda holds its child content, which runs only when
            // SetOutputContentAsync or GetChildContentAsync asks for it. The unique id passed here
            // distinguishes this element from the two option elements nested inside it.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "dcadced79bbd9c346ff513081e36c8826c6c4335d6c604d1885bd2d54535ab677279", async() => {
                // Each toolbar button carries a data-pwid key: add, update, delete, view, refresh,
                // searchkey, column, more, import, export, query. Client script uses these keys to
                // attach behaviour. The add button's usinput passes the current #codeof value, so
                // a new entry starts in the selected category.
                WriteLiteral(@"
                <div class=""us-toplistnav usnboxlist"">

                    <div class=""layui-row us-list"">
                        <div class=""layui-btn-group layui-inline us-listleft"">
                            <button class=""layui-btn"" type=""button"" data-pwid=""add"" usdata=""{usinput:'codeof:#codeof'}"">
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
                // Continues the toolbar. The column dropdown's empty ul.columnli is left for
                // client script to fill with the grid's columns.
                WriteLiteral(@"                              <i class=""us-icon"">&#xe6c2;</i><span class=""layui-hide-xs"">查看</span>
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
                                    <i class=""us-icon"">&#xe614;</i><span class=""layui-hide-xs layui");
                // Begins with "-hide-xs", which completes the class name "layui-hide-xs" split
                // across the previous chunk.
                WriteLiteral(@"-hide-xs"">选列</span>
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
                                    <li>
                                        <a href=""#"" data-pwid=""import""
                                           usdata=""{usurl:'/uscore/systemdictionary/editimport',uswidth:'full',usheight:'full");
                // Import opens a full-size dialog on the editimport URL. When it closes,
                // uscallback calls importfinish(), defined near the end of the page, to re-run the
                // grid query.
                WriteLiteral(@",ustitle:'导入数据字典',usicon:'&#xe67f;',uscallback:'importfinish()'}""><i class=""us-icon"">&#xe768;</i>导入数据</a>
                                    </li>
                                    <li><a href=""#"" data-pwid=""export""><i class=""us-icon"">&#xe649;</i>导出数据</a></li>
                                </ul>
                            </div>
                        </div>




                        <div class=""us-listright  layui-hide-xs"">
                            <div class=""layui-inline"">
                                <input class=""layui-input"" name=""codename""");
                // With an attribute-value count of zero, the prefix is written at once and no
                // value parts follow. The codename box therefore gets an empty value="" attribute.
                BeginWriteAttribute("value", " value=\"", 5366, "\"", 5374, 0);
                EndWriteAttribute();
                // This search button has no type attribute, unlike the one in the filter panel.
                // Both carry data-pwid "query".
                WriteLiteral(@" autocomplete=""off"" placeholder=""按字典名称搜索"">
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
                            <div class=""layui-inline"">
                                <label class=""layui-form-label"">字典编号</label>
                                <div class=""layui-input-inline"">


   ");
                // The filter inputs use the same names as the grid fields (codeid, codeof,
                // codetype, codestate, isenable), so they can serve as query parameters. #codeof
                // is also the element that the tree config and several usinput mappings read.
                WriteLiteral(@"                                 <input type=""text"" name=""codeid"" placeholder=""字典编号"" id=""codeid"" class=""layui-input""");
                // Same empty-attribute pattern as the codename box: the count of zero produces
                // value="" on the codeid input.
                BeginWriteAttribute("value", " value=\"", 6515, "\"", 6523, 0);
                EndWriteAttribute();
                WriteLiteral(@">
                                </div>
                            </div>
                            <div class=""layui-inline"">
                                <label class=""layui-form-label"">字典分类</label>
                                <div class=""layui-input-inline"">
                                    <input type=""text"" name=""codeof"" id=""codeof"" placeholder=""字典分类"" class=""layui-input"">
                                </div>
                            </div>
                            <div class=""layui-inline"">
                                <label class=""layui-form-label"">字典类型</label>
                                <div class=""layui-input-inline"">
                                    <input type=""text"" name=""codetype"" id=""codetype"" placeholder=""字典类型"" class=""layui-input"">
                                </div>
                            </div>
                            <div class=""layui-inline"">
                                <label class=""layui-form-label"">系统字典</label>
           ");
                // Each select has data-dict="yesno", which client script can use to fill its
                // options. The only server-written option is the placeholder that follows.
                WriteLiteral(@"                     <div class=""layui-input-inline"">

                                    <select name=""codestate"" data-dict=""yesno"" lay-search>
                                        ");
                // The option is nested inside the form's child lambda. Its Begin pushes a new
                // scope, and the matching End below must run before the form's content continues;
                // otherwise later output would land in the wrong buffer.
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "dcadced79bbd9c346ff513081e36c8826c6c4335d6c604d1885bd2d54535ab6714266", async() => {
                    WriteLiteral("请选择是否系统");
                }
                );
                // A new OptionTagHelper instance is created for each option element, reusing one
                // field. This is only safe because each instance is fully run and written before
                // the next Begin.
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
                // Both the helper's Value and the emitted value attribute come from the shared
                // static attribute holding an empty string. The placeholder option is therefore
                // submitted as an empty value.
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
                // Runs every helper attached to the current context. Those helpers may replace or
                // modify the output before it is written.
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                // Child content is rendered only if no helper has already set it. Here that
                // renders the lambda's placeholder text.
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                // Writes the option's finished start tag, content and end tag into the enclosing
                // form's buffer, not straight to the response.
                Write(__tagHelperExecutionContext.Output);
                // Pops the option scope and restores the form's context into the shared field, so
                // the next statements see the outer element again.
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                // Closes the codestate select and opens the isenable select. The isenable select
                // repeats the same one-option pattern.
                WriteLiteral(@"
                                    </select>

                                </div>
                            </div>
                            <div class=""layui-inline"">
                                <label class=""layui-form-label"">是否启用</label>
                                <div class=""layui-input-inline"">

                                    <select name=""isenable"" data-dict=""yesno"" lay-search>
                                        ");
                // Uses a different unique id from the first option, so the two elements are told
                // apart even though their markup is identical.
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "dcadced79bbd9c346ff513081e36c8826c6c4335d6c604d1885bd2d54535ab6715982", async() => {
                    WriteLiteral("请选择是否启用");
                }
                );
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
                // Reuses the same empty-value attribute object as the first option. Static
                // attributes are shared by every render of this page.
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                // Adds a second query button inside the filter panel, then closes the panel. The
                // lambda ends here, so all of the toolbar and filter markup is the form's child
                // content.
                WriteLiteral(@"
                                    </select>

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
            // Runs after the form's lambda has been defined but before it is executed. The helpers
            // and attributes must be attached before RunAsync so they affect the form's output.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            // RenderAtEndOfFormTagHelper lets content registered for the end of the form be
            // written just before its closing tag.
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // Adds the static class, id and usdata attributes. usdata {usload:'1',uslist:'1'} is
            // read by client script, not by the server.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_3);
            // Runs both form helpers. If neither set the content, the next step renders the
            // lambda, which in turn runs the two nested option elements.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the complete form, with the buffered toolbar, filter panel and options, into
            // the page output.
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Grid usdata: page 1 with 10 rows per page, usload '0' (the tree uses '1'), list URL
            // usgetlist, edit URL edit, delete URL usdelete, and codename as usdname. Each th's
            // lay-data configures one column. The id column has psshow:0, and the operation column
            // uses the #barDemo toolbar template, pinned to the right.
            WriteLiteral(@"
        </div>


        <div class=""usnboxlisttable"">
            <table id=""usdatagrid"" lay-filter=""usdatagrid"" class=""usdatagrid""
                   usdata=""{uspage:'1',uspagesize:'10',usload:'0',usheight:''
       ,usurl:'',ussurl:'/uscore/systemdictionary/usgetlist',useurl:'/uscore/systemdictionary/edit'
                ,usdurl:'/uscore/systemdictionary/usdelete',uswidth:'',usheight:'full-150',ustitle:'数据字典',usewidth:'w2',useheight:'300',usinput:'',usdname:'codename'}"">
                <thead>
                    <tr>
                        <th lay-data=""{field:'_numbers' ,type:'numbers',align:'center'}""></th>
                        <th lay-data=""{field:'_checkbox' ,checkbox:true,align:'center'}""></th>
                        <th lay-data=""{field:'id' , sort: true,align:'center',psshow:0}"">序号</th>
                        <th lay-data=""{field:'codeid' , sort: true,align:'center',pstype:'all'}"">字典编号</th>
                        <th lay-data=""{field:'codename',sort: true,align:'center',pst");
            // The name column renders through #switchtpl_a_1 as a link with lay-event "view". The
            // two flag columns render through switch templates defined below.
            WriteLiteral(@"ype:'all',templet:'#switchtpl_a_1'}"">字典名称</th>



                        <th lay-data=""{field:'codeof',sort: true,align:'center'}"">字典分类</th>
                        <th lay-data=""{field:'codetype',sort: true,align:'center'}"">字典类型</th>
                        <th lay-data=""{field:'showid',sort: true,align:'center'}"">显示顺序</th>


                        <th lay-data=""{field:'isenablename',sort: true,align:'center',templet:'#switchtpl_isenable'}"">是否启用</th>

                        <th lay-data=""{field:'codestatename',sort: true,align:'center',templet:'#switchtpl_codestate'}"">系统字典</th>
                        <th lay-data=""{field:'updatedate' , sort: true,align:'center'}"">操作时间</th>
                        <th lay-data=""{field:'_oprate',align:'center', toolbar: '#barDemo',pstype:'',fixed:'right'}"">操作</th>
                    </tr>
                </thead>
            </table>
        </div>
        <div class=""usnboxlist usquotemar uskn-border-tb2"">
            系统提示：1、点击左侧分类树后，需要排序请点击
         ");
            // The manual-sort button opens editsort with the current #codeof value. When the
            // dialog closes it calls upsortfinish(), so sorting applies to the category picked in
            // the tree.
            WriteLiteral(@"   <button class=""layui-btn layui-btn-sm usbtnblue"" type=""button"" data-pwid=""obutton""
                    usdata=""{usurl:'/uscore/systemdictionary/editsort?ustype=update',uswidth:'860',usheight:'420',ustitle:'手动排序',usicon:'&#xe91d;',uscallback:'upsortfinish()',usinput:'codeof:#codeof'}"">
                <i class=""us-icon"">&#xe91d;</i><span>[手动排序]</span>
            </button>

        </div>
    </div>
</div>

<script type=""text/html"" id=""switchtpl_a_1"">
    <a href=""#"" class=""us-font-bluev2"" lay-event=""view"" data-pwid=""view"">{{ d.codename }}</a>
</script>

<script type=""text/html"" id=""switchtpl_codestate"">
    <input type=""checkbox"" name=""codestate"" lay-skin=""switch"" class=""layui-disabled""  lay-text=""是|否"" {{");
            // The template text {{ d.codestate=='1' ... }} contains "=", so it is written as an
            // attribute. The empty attribute emits " d.codestate=", and the next literal begins
            // "='1'", restoring d.codestate=='1'. For a row with codestate '1', the template adds
            // checked, which turns the switch on.
            BeginWriteAttribute("d.codestate", " d.codestate=", 11712, "", 11725, 0);
            EndWriteAttribute();
            // Both switch templates share lay-filter "switchstate" but differ in usdata ustype:
            // '2' for codestate and '10' for isenable. Their class layui-disabled shows them as
            // read-only switches.
            WriteLiteral(@"='1' ? 'checked': '' }}
         lay-filter=""switchstate"" usdata=""{usurl:'',usid:'{{d.id}}',ustype:'2'}"">
</script>
<script type=""text/html"" id=""switchtpl_isenable"">
    <input type=""checkbox"" name=""isenable"" lay-skin=""switch"" class=""layui-disabled""  lay-text=""是|否"" {{");
            // Same reconstruction as codestate: the prefix " d.isenable=" plus the literal "='1'"
            // yields d.isenable=='1', so a row whose isenable is '1' renders checked.
            BeginWriteAttribute("d.isenable", " d.isenable=", 11997, "", 12009, 0);
            EndWriteAttribute();
            WriteLiteral(@"='1' ? 'checked': '' }}
         lay-filter=""switchstate"" usdata=""{usurl:'',usid:'{{d.id}}',ustype:'10'}"">
</script>
<script type=""text/javascript"">
    function usdictfinish(form) {
        usswitchchange(form)
    }
</script>
<script type=""text/html"" id=""barDemo"">
    <div class=""layui-btn-group layui-inline us-btnnva "">
        <div class=""layui-btn-dropdown"">
            <button type=""button"" class=""layui-btn layui-btn-xs"" data-pwid=""more"" data-toggle=""dropdown"">
                <i class=""layui-icon"">&#xe642;</i>操作
                <span class=""layui-icon usmoredot"">&#xe625;</span>
            </button>
            <ul class=""layui-dropdown-menu"">
                {{#  if(pwid.indexOf('view')>=0){ }}
                <li><a href=""#"" lay-event=""view"" data-pwid=""view""><i class=""us-icon"">&#xe6c2;</i>查看</a></li>
                {{#  } }}
                {{#  if(pwid.indexOf('update')>=0){ }}
                <li><a href=""#"" lay-event=""update"" data-pwid=""update""><i class=""us-icon"">&#xe6e5;</i>修");
            // Each operation-menu entry is shown only if the pwid string contains its key, using
            // indexOf substring matching. For example, pwid "view,update" shows view and update
            // and hides delete. The toolbar script also passes _cfg to ustreesetselect_v5 once the
            // tree has loaded. Any add, update or delete in the grid calls us_tree_auto_click,
            // whatever the key.
            WriteLiteral(@"改</a></li>
                {{#  } }}
                {{#  if(pwid.indexOf('delete')>=0){ }}
                <li><a href=""#"" lay-event=""delete"" data-pwid=""delete""><i class=""us-icon"">&#xe6a5;</i>删除</a></li>
                {{#  } }}
            </ul>
        </div>
    </div>
</script>
<script type=""text/javascript"">
    //自动高度；
    $(function () {
        // us_page_basic_autoheight(""conditioninstall"", 82);
    });
    let _cfg = {
        ustreeid: ""ustree"",//控件名称
        uskey: ""id"",//变量key
        usvalkey: ""#codeof"" //变量值
    }
    //加载完成，选择第一个数据
    function ustree_finish() {
        ustreesetselect_v5(_cfg);
    }
    //新增修改删除回调 key 1.新增 2.修改 3.删除
    function usdatagrid_oprchange(key) {
        //多地方联动，只能全部刷新
        us_tree_auto_click();
    }
</script>
<div style=""position:absolute;top:150px;left:200px;display:none;"" class=""layui-btn-dropdownnew"" id=""rmenu"">
    <ul class=""layui-dropdown-menu usndivclick"" lay-filter=""demo"">
        <li ustype=""1""><a href=""#""><i class=""us");
            // Context-menu items carry ustype 1, 2 or 3. The click handler bound later passes that
            // value to ustreeedit. upsortfinish re-queries only when us_page_refresh_get reports
            // that a refresh is wanted. ustree_movefinish posts the dragged pid and cid, built by
            // string concatenation, to ussavetreemove.
            WriteLiteral(@"-icon"">&#xe6df;</i>增加</a></li>
        <li ustype=""2""><a href=""#""><i class=""us-icon"">&#xe6e5;</i>修改</a></li>
        <li ustype=""3""><a href=""#""><i class=""us-icon"">&#xe738;</i>删除</a></li>
    </ul>
</div>

<script type=""text/javascript"">
    function upsortfinish() {

        var isreload = usbasic.us_page_refresh_get();
        if (isreload) {
            us_page_basic_query();
        }
    }
</script>

<script type=""text/javascript"">
    //移动后提交；
    function ustree_movefinish(pid, cid) {
        var data = ""{'pid':'"" + pid + ""','cid':'"" + cid + ""'}"";

        ushttp.us_ajax_post_jsonv2(""/uscore/systemdictionary/ussavetreemove"", data, true, true, function (config) {
            usbasic.us_msg_success(config.msg);
        });
    }
    $(function () {
        //usupdate();
        $('body').bind('click', function () { $(menuid).hide(); });
        $("".usndivclick li"").bind('click', function () { ustreeedit($(this).attr(""ustype"")); });
        usothertool.usmove_init_one(""#uskmove");
            // Finishes the selector "#uskmove_box_1" begun in the previous chunk. It makes the
            // left panel resizable from the right edge at width 220. ustree_click_right stores the
            // clicked node in the shared node variable, which ustreeedit reads. It then places
            // #rmenu at the pointer; any later body click hides it.
            WriteLiteral(@"_box_1"", ""right"", ""220"");
    });
    var courseid = ""1001"";
    var mainid = """", menuid = ""#rmenu"";;
    var node;
    function ustree_click_right(event, treeNode) {
        //console.debug(treeNode);
        node = treeNode;
        mainid = treeNode._id;
        $(menuid).css(""top"", event.clientY + ""px"").css(""left"", event.clientX + ""px"").css(""position"", ""absolute"").show();
    }

    function ustreeedit(ustype) {
        //1.新建
        //2.修改
        //3.删除
        url = ""/uscore/systemdictionary/dictionaryedit?ustype=update&id="" + node._id;
        var title = ""新建"";
        if (ustype == ""1"") {
            title = ""新建"";
            url = ""/uscore/systemdictionary/dictionaryedit?ustype=usadd&parentid="" + node.id + ""&parentname="" + node.name + ""&courseid="" + courseid;
        }
        if (ustype == ""2"") {
            title = ""修改"";

        }
        if (ustype == ""3"") {

            var info = ""您确实要删除字典"" + node.name + ""?"";
            usalert.us_confirm_basic(info, function (b)");
            // When the delete confirm succeeds, it posts node.iid in the body and node._id in the
            // query, then reloads the whole page. The return skips the dialog. For ustype 1, the
            // URL switches to usadd with the node's id, name and courseid "1001". Type 2 keeps the
            // update URL. After the dialog, the tree is refreshed only if isRefreshTable returns
            // true.
            WriteLiteral(@" {
                if (b) {
                    var data = ""{'id':'"" + node.iid + ""'}"";

                    ushttp.us_ajax_post_jsonv2(""/uscore/systemdictionary/dusdelete?id="" + node._id, data, true, true, function (config) {
                        window.location.reload();
                    });

                }
            });
            return;

        }
        usopen.us_open_url_in('' + title + '字典分类', '&#xe924;', url, ""w2"", ""300"", function () {
            if (uscommon.isRefreshTable()) {
                us_tree_auto_click();
            }
        });

    }


</script>
<script>
    //导入完成；
    function importfinish() {
        us_page_basic_query();
    }
</script>
");
            // Writes a final line break after the last script block.
            WriteLiteral("\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Holds the context of the innermost open tag-helper element. Each Begin replaces it and
        /// each End restores the outer one, so it is only valid between a Begin and its End.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// A single runner is used for every element rendered by this page instance.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Created lazily on first use. Until then it stays null.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The scope manager is built on first access with the page's start and end
                // writing-scope callbacks. This lets each element's child content be captured into
                // its own buffer.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Assigned once per render, just before the form runs. After the form is written its value
        /// is no longer read.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        /// <summary>
        /// Static, so a single empty-valued attribute object is shared by both placeholder options
        /// and by every request.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// The form's class and id use the same text, us-form. They are stored as HtmlString, so
        /// they are written without further encoding.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_3 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("usdata", new global::Microsoft.AspNetCore.Html.HtmlString("{usload:'1',uslist:'1'}"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #nullable restore
        /// <summary>
        /// The properties marked RazorInject are filled by the view activator before ExecuteAsync
        /// runs. The default! initialisers only suppress nullable warnings until then.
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
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
        #nullable disable
    }
}
#pragma warning restore 1591
