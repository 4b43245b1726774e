/*
 * Renders the data dictionary list page. It has a toolbar form with action buttons, a name search
 * box and a collapsible search panel, then a layui table whose usdata options name the list, edit
 * and delete endpoints, then client-side templates for cells and the row menu. ExecuteAsync writes
 * the markup in document order. The form and its one option element go through tag helpers, and
 * the option's scope is opened and closed inside the form's child content. Between these steps,
 * state is carried by the static tag helper attributes, the lazily built scope manager and the
 * shared execution context field. The framework sets the injected helper properties before
 * rendering starts.
 */
namespace AspNetCoreGeneratedDocument
{
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Hosting;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Microsoft.CSharp.RuntimeBinder;
    using System;
    using System.Text.Encodings.Web;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc.Localization;
#nullable restore
#line 6 "E:\EccPlat\EccPlat\WebApp\Areas\us_core\Views\SystemDictionary\OneList.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "E:\EccPlat\EccPlat\WebApp\Areas\us_core\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Localization;

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "E:\EccPlat\EccPlat\WebApp\Areas\us_core\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "E:\EccPlat\EccPlat\WebApp\Areas\us_core\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "E:\EccPlat\EccPlat\WebApp\Areas\us_core\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
    /// <summary>
    /// The SHA-256 checksum attributes link this class to the view and imports files at the given
    /// paths. The Identifier metadata is the path the Razor runtime uses to look this page up.
    /// CreateNewOnMetadataUpdate tells hot reload to create a new type rather than patch this one.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"8f10cba31e5c3f7fb857f789e8c290d3b04d768284058798f5553d31fd52c611", @"/Areas/uscore/Views/SystemDictionary/OneList.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"2904f806fef26776584a2016d6f7611b15bddb3ca806a4de346234e24c1db0e4", @"/Areas/uscore/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/uscore/Views/SystemDictionary/OneList.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_uscore_Views_SystemDictionary_OneList : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// Holds the empty value given to the placeholder option. Like the three fields below it,
        /// it is static readonly, so it is built once and reused by every render of the page.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// The class and id attributes are both "us-form". They are attached with AddHtmlAttribute,
        /// so they reach the rendered form tag as written.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Holds the usdata option object for the client script, as a fixed HtmlString. It is
        /// emitted into the form tag without encoding, so its quotes and braces survive.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_3 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("usdata", new global::Microsoft.AspNetCore.Html.HtmlString("{usload:'1',uslist:'1'}"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        /// <summary>
        /// Points at the context of the tag helper element being processed. Begin replaces it and
        /// End hands back the enclosing one, so after the nested option closes it refers to the
        /// form again.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// A single runner is reused for both tag helper elements. RunAsync runs the helpers added
        /// to the given context against that element.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Builds the scope manager on first use and reuses it for the rest of this page instance's
        /// render.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    // The writing-scope callbacks let Begin and End buffer an element's child
                    // content instead of writing it straight to the page output.
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Holds the helper instances for the form and option elements. They are created with
        /// CreateTagHelper at the point each element is rendered.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole page as literal markup, with two tag helper passes in it. The form pass
        /// wraps the toolbar and search panel, and the option pass inside it renders the
        /// placeholder choice of the issystem select. The step order is fixed: Begin, create
        /// helpers, add attributes, run, fill content if unchanged, write, End. Moving Write after
        /// End would write the wrong context.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#nullable restore
#line 7 "E:\EccPlat\EccPlat\WebApp\Areas\us_core\Views\SystemDictionary\OneList.cshtml"
   
    // Stores the page title "数据字典" (data dictionary) in ViewBag before any markup is written.
    ViewBag.Title = "数据字典";

#line default
#line hidden
#nullable disable
            WriteLiteral("<div class=\"us-toplistnavbox\">\r\n    ");
            // Begin opens the form's scope with an element key and a callback for its child
            // content. The callback does not run here. It runs only when content is requested,
            // through SetOutputContentAsync further down.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "8f10cba31e5c3f7fb857f789e8c290d3b04d768284058798f5553d31fd52c6115665", async() => {
                WriteLiteral(@"
        <div class=""us-toplistnav usnboxlist"">

            <div class=""layui-row us-list"">
                <div class=""layui-btn-group layui-inline us-listleft"">
                    <button class=""layui-btn"" type=""button"" data-pwid=""add"" usdata=""{usinput:'useof:#useof'}"">
                        <i class=""us-icon"">&#xe6df;</i><span class=""layui-hide-xs"">新建</span>
                    </button>
                    <button class=""layui-btn"" type=""button"" data-pwid=""update"">
                        <i class=""us-icon"">&#xe6e5;</i><span class=""layui-hide-xs"">修改</span>
                    </button>
                    <button class=""layui-btn "" type=""button"" data-pwid=""delete"">
                        <i class=""us-icon"">&#xe738;</i><span class=""layui-hide-xs"">删除</span>
                    </button>
                    <button class=""layui-btn layui-hide-xs"" type=""button"" data-pwid=""view"">
                        <i class=""us-icon"">&#xe6c2;</i><span class=""layui-hide-xs"">查看</span>
                    </b");
                // The markup is written in several literal chunks that are split mid-tag. Because
                // the chunks are appended back to back, the output still reads "</button>"
                // unbroken.
                WriteLiteral(@"utton>
                    <button class=""layui-btn layui-hide-xs "" type=""button"" data-pwid=""refresh"">
                        <i class=""us-icon"">&#xe71e;</i><span class=""layui-hide-xs"">刷新</span>
                    </button>
                    <button type=""button"" class=""layui-btn "" data-pwid=""searchkey"" data-toggle=""dropdown"">
                        <i class=""us-icon"">&#xe635;</i><span class=""layui-hide-xs"">筛选</span>
                        <span class=""us-icon usmoredot layui-hide-xs"">&#xe6a4;</span>
                    </button>
                    <div class=""layui-btn-dropdown"">
                        <button type=""button"" class=""layui-btn layui-hide-xs"" data-pwid=""column"" data-toggle=""dropdown"">
                            <i class=""us-icon"">&#xe614;</i><span class=""layui-hide-xs layui-hide-xs"">选列</span>
                            <span class=""us-icon usmoredot layui-hide-xs"">&#xe6a4;</span>
                        </button>
                        <ul class=""layui-dropdown-menu ");
                WriteLiteral(@"columnli""></ul>
                    </div>
                    <div class=""layui-btn-dropdown"">
                        <button type=""button"" class=""layui-btn"" data-pwid=""more"" data-toggle=""dropdown"">
                            <i class=""us-icon "">&#xe610;</i><span class=""layui-hide-xs layui-hide-xs"">更多</span>
                            <span class=""us-icon usmoredot layui-hide-xs"">&#xe6a4;</span>
                        </button>
                        <ul class=""layui-dropdown-menu"">
                            <li><a href=""#"" data-pwid=""export""><i class=""us-icon"">&#xe649;</i>导出数据</a></li>
                        </ul>
                    </div>
                </div>




                <div class=""us-listright  layui-hide-xs"">
                    <div class=""layui-inline"">
                        <input class=""layui-input"" name=""codename""");
                // With zero value parts, the prefix is written at once and EndWriteAttribute adds
                // the suffix. The search input therefore ends up with value="".
                BeginWriteAttribute("value", " value=\"", 3076, "\"", 3084, 0);
                EndWriteAttribute();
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
                            <input type=""text"" name=""codeid"" placeholder=""字典编号"" id=""codeid"" class=""layui-input""");
                // Follows the same zero-part pattern, so the codeid input in the search panel is
                // written with value="".
                BeginWriteAttribute("value", " value=\"", 4069, "\"", 4077, 0);
                EndWriteAttribute();
                WriteLiteral(@">
                        </div>
                    </div>
                    <div class=""layui-inline"">
                        <label class=""layui-form-label"">字典分类</label>
                        <div class=""layui-input-inline"">
                            <input type=""text"" name=""useof"" id=""useof"" placeholder=""字典分类"" class=""layui-input"">
                        </div>
                    </div>
                    <div class=""layui-inline"">
                        <label class=""layui-form-label"">字典类型</label>
                        <div class=""layui-input-inline"">
                            <input type=""text"" name=""useofname"" id=""useofname"" placeholder=""字典类型"" class=""layui-input"">
                        </div>
                    </div>
                    <div class=""layui-inline"">
                        <label class=""layui-form-label"">系统字典</label>
                        <div class=""layui-input-inline"">

                            <select name=""issystem"" data-dict=""codeyesno"" lay-s");
                WriteLiteral("earch>\r\n                                ");
                // Opens a nested scope for the option inside the issystem select. The option's
                // text is produced by its own callback, under the form's open scope.
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "8f10cba31e5c3f7fb857f789e8c290d3b04d768284058798f5553d31fd52c61111536", async() => {
                    WriteLiteral("请选择是否系统");
                }
                );
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
                // The value attribute is bound to the helper's Value property. It is assigned here
                // and also recorded with AddTagHelperAttribute, so the rendered option keeps
                // value="".
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                // If the helper left the content untouched, the callback runs to supply the option
                // text "请选择是否系统". The result is then written out.
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                // End closes the option scope and restores the form's context into the shared
                // field. The form steps after this depend on that.
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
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
            // The form helper and the end-of-form helper are both attached to the same form
            // element context. RunAsync below therefore processes both of them on that one
            // element.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // These three attributes go through as plain HTML attributes. Neither helper is given
            // class, id or usdata values as properties.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_3);
            // Running the form helpers and then calling SetOutputContentAsync renders the toolbar,
            // the search panel and the nested option into the form.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The table's usdata gives a page size of 10 and sets ussurl, useurl and usdurl to the
            // list, edit and delete endpoints under /uscore/systemdictionary. Each th lay-data
            // object defines one column: its field, whether it sorts, its alignment, and an
            // optional templet id that points to one of the script templates below.
            WriteLiteral(@"
</div>


<div class=""usnboxlisttable"">
    <table id=""usdatagrid"" lay-filter=""usdatagrid"" class=""usdatagrid""
           usdata=""{uspage:'1',uspagesize:'10',usload:'1',usheight:''
       ,usurl:'',ussurl:'/uscore/systemdictionary/usgetlist',useurl:'/uscore/systemdictionary/edit'
       ,usdurl:'/uscore/systemdictionary/usdelete',uswidth:'',usheight:'auto',ustitle:'数据字典',usewidth:'w2',useheight:'300'}"">
        <thead>
            <tr>
                <th lay-data=""{field:'_numbers' ,type:'numbers',align:'center'}""></th>
                <th lay-data=""{field:'_checkbox' ,checkbox:true,align:'center'}""></th>
                <th lay-data=""{field:'id' , sort: true,align:'center',psshow:0}"">序号</th>
                <th lay-data=""{field:'codeid' , sort: true,align:'center',pstype:'all'}"">字典编号</th>
                <th lay-data=""{field:'codename',sort: true,align:'center',pstype:'all',templet:'#switchtpl_a_1'}"">字典名称</th>



                <th lay-data=""{field:'useof',sort: true,align:'center',psshow");
            // The isenablename and codestatename columns render through the switchtpl_isenable and
            // switchtpl_codestate templates, not as plain text. The _oprate column is pinned right
            // and uses the barDemo row menu.
            WriteLiteral(@":0}"">字典分类</th>
                <th lay-data=""{field:'useofname',sort: true,align:'center'}"">字典类型</th>
                <th lay-data=""{field:'showid',sort: true,align:'center'}"">显示顺序</th>
                <th lay-data=""{field:'isenablename',sort: true,align:'center',templet:'#switchtpl_isenable'}"">是否启用</th>

                <th lay-data=""{field:'codestatename',sort: true,align:'center',templet:'#switchtpl_codestate'}"">系统字典</th>




                <th lay-data=""{field:'createdate' , sort: true,align:'center',psshow:0}"">建立时间</th>
                <th lay-data=""{field:'_oprate',align:'center', toolbar: '#barDemo',pstype:'',fixed:'right'}"">操作</th>
            </tr>
        </thead>
    </table>
</div>
<div class=""usnboxlist usquotemar"">
    系统提示：1、如果需要排序，请点击
    <button class=""layui-btn layui-btn-sm usbtnblue"" type=""button"" data-pwid=""obutton""
            usdata=""{usurl:'/uscore/systemdictionary/editsort?ustype=update',uswidth:'860',usheight:'420',ustitle:'手动排序',usicon:'&#xe91d;',uscallback:'upsor");
            // The manual-sort button opens editsort?ustype=update in an 860 by 420 dialog. It
            // names upsortfinish() as its callback, and like the add button it points usinput at
            // the #useof field.
            WriteLiteral(@"tfinish()',usinput:'useof:#useof'}"">
        <i class=""us-icon"">&#xe91d;</i><span>[手动排序]</span>
    </button>
</div>
<script type=""text/html"" id=""switchtpl_a_1"">
    <a href=""#"" class=""us-font-bluev2"" lay-event=""view"" data-pwid=""view"">{{ d.codename }}</a>
</script>

<script type=""text/html"" id=""switchtpl_codestate"">
    <input type=""checkbox"" name=""codestate"" lay-skin=""switch"" class=""layui-disabled""  lay-text=""是|否"" {{");
            // The attribute is written as " d.codestate=" with no value, and the next literal
            // starts with "='1'". Together they form the template expression {{ d.codestate=='1' ?
            // 'checked': '' }}. For example, a row with codestate '1' renders the switch as
            // checked.
            BeginWriteAttribute("d.codestate", " d.codestate=", 8211, "", 8224, 0);
            EndWriteAttribute();
            WriteLiteral(@"='1' ? 'checked': '' }}
         lay-filter=""switchstate"" usdata=""{usurl:'',usid:'{{d.id}}',ustype:'2'}"">
</script>
<script type=""text/html"" id=""switchtpl_isenable"">
    <input type=""checkbox"" name=""isenable"" lay-skin=""switch"" class=""layui-disabled""  lay-text=""是|否"" {{");
            // Uses the same split for isenable. Prefix and literal join into {{ d.isenable=='1' ?
            // 'checked': '' }}, so an isenable of '1' renders the switch checked.
            BeginWriteAttribute("d.isenable", " d.isenable=", 8496, "", 8508, 0);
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
                <li><a href=""#"" lay-event=""update"" data-pwid=""update""><i class=""us-icon"">&#xe6e5;</i");
            // Each row menu item is kept only when its name occurs in the pwid string, tested with
            // indexOf. The pwid set below contains view, update and delete, so all three items
            // appear.
            WriteLiteral(@">修改</a></li>
                {{#  } }}
                {{#  if(pwid.indexOf('delete')>=0){ }}
                <li><a href=""#"" lay-event=""delete"" data-pwid=""delete""><i class=""us-icon"">&#xe6a5;</i>删除</a></li>
                {{#  } }}
            </ul>
        </div>
    </div>
</script>
 

<script type=""text/javascript"">
    pwid = ""add,update,view,delete,refresh,searchkey,column,query,obutton,export"";

    function upsortfinish() {
        us_page_basic_query();
    }
</script>

 

");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework fills these properties when it activates the page, before ExecuteAsync
        /// runs. The default! initial values are replaced at that point.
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
