/*
 * Renders the user-binding list page as one async pass that writes literal markup in document
 * order. Most of the output is fixed text. The form and its two placeholder options go through
 * tag-helper scopes, each in the same order: begin the scope with a child-content lambda, create
 * and attach helpers, add attributes, run the helpers, fill content if no helper set it, write the
 * output, then end the scope. The lazily built scope manager and the __tagHelperExecutionContext
 * field are shared by all scopes, so nested Begin and End calls must pair up. The markup
 * configures client-side layui grids and templates through usdata, lay-data and data-pwid
 * attributes.
 */
namespace AspNetCoreGeneratedDocument
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Microsoft.AspNetCore.Mvc.Razor;
    using global::Microsoft.AspNetCore.Mvc.Razor.Internal;
    using global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using global::Microsoft.AspNetCore.Razor.TagHelpers;
    using global::Microsoft.AspNetCore.Html;

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadata("Identifier", "/Areas/uscore/Views/UserInfoBind/List.cshtml")]
    internal sealed class Areas_uscore_Views_UserInfoBind_List : RazorPage<object>
    {
        /// <summary>
        /// Shared by both placeholder options; its empty value is assigned to
        /// OptionTagHelper.Value, so choosing a placeholder submits an empty string for that
        /// select.
        /// </summary>
        private static readonly TagHelperAttribute __tagHelperAttribute_0 = new TagHelperAttribute("value", "", HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly TagHelperAttribute __tagHelperAttribute_1 = new TagHelperAttribute("class", new HtmlString("us-form"), HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly TagHelperAttribute __tagHelperAttribute_2 = new TagHelperAttribute("id", new HtmlString("us-form"), HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Plain attribute copied onto the form output, holding a client-side config object that
        /// includes the usgetselect URL.
        /// </summary>
        private static readonly TagHelperAttribute __tagHelperAttribute_3 = new TagHelperAttribute("usdata", new HtmlString("{usload:'1',uslist:'1',usselecturl:'/uscore/userinfobind/usgetselect'}"), HtmlAttributeValueStyle.DoubleQuotes);

        /// <summary>
        /// Holds the context of the innermost open scope; each Begin replaces it and each End sets
        /// it back to the enclosing scope's context.
        /// </summary>
        private TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// One runner is reused for every element on the page; it holds no per-element state, since
        /// each RunAsync call receives its own context.
        /// </summary>
        private TagHelperRunner __tagHelperRunner = new TagHelperRunner();
        private TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;

        /// <summary>
        /// Built on first access so it binds this page instance's StartTagHelperWritingScope and
        /// EndTagHelperWritingScope; every Begin pushes a scope and every End pops one.
        /// </summary>
        private TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }

        /// <summary>
        /// Each [RazorInject] property is assigned when the page is activated, before ExecuteAsync
        /// runs; the null initializers only cover the time before that.
        /// </summary>
        [RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = null;

        [RazorInject]
        public IUrlHelper Url { get; private set; } = null;

        [RazorInject]
        public IViewComponentHelper Component { get; private set; } = null;

        [RazorInject]
        public IJsonHelper Json { get; private set; } = null;

        [RazorInject]
        public IHtmlHelper<object> Html { get; private set; } = null;

        public override async Task ExecuteAsync()
        {
            // Set before any markup is written, so code that reads ViewData["Title"] after this
            // body has rendered finds the value.
            ViewBag.Title="用户绑定管理";

            WriteLiteral("\r\n<div class=\"us-toplistnavbox\">\r\n    ");
            // Opens the form scope. The lambda is the form's child content and does not run here;
            // it runs when the content is asked for, during RunAsync or the SetOutputContentAsync
            // call further down.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", TagMode.StartTagAndEndTag, "f586ae5b0dbea5bd7840f5cfd7a1b6be8b5a5eb2fc523e58e75ba8e85a4f1a675667", async() => {
      // The data-pwid value on each toolbar button names the action a client script links to it;
      // the same names appear in the pwid list at the end of the page.
      WriteLiteral(@"
        <div class=""us-toplistnav usnboxlist"">

            <div class=""layui-row us-list"">
                <div class=""layui-btn-group layui-inline us-listleft"">
                    <button class=""layui-btn"" type=""button"" data-pwid=""add"">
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
                    </button>
                    <");
      // The searchkey and column buttons open dropdowns through data-toggle; the column menu's ul
      // is left empty for the client to fill.
      WriteLiteral(@"button class=""layui-btn layui-hide-xs "" type=""button"" data-pwid=""refresh"">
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
                        <ul class=""layui-dropdown-menu columnli""></ul>
                 ");
      // Export is the only entry in the "more" menu; the ssousername box on the right is the
      // quick-search field sent by the query button.
      WriteLiteral(@"   </div>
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
                        <input type=""text"" name=""ssousername""  placeholder=""第三方用户名称"" class=""layui-input"">

                        
                    </div>

                    <div class=""layui-inline"">
                        <div class=");
      // This query button sits in the right-hand quick-search area; a second query button in the
      // advanced search panel below uses the same data-pwid.
      WriteLiteral(@"""layui-input-inline"">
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
                    <div class=""layui-inline nodisplay"">
                        <label class=""layui-form-label"">用户编号</label>
                        <div class=""layui-input-inline"">
                            <input type=""text"" name=""userid"" placeholder=""用户编号"" class=""layui-input"">
                        </div>
                    </div>
                    <div class=""layui-inline"">
                        <label class=""layui-form-label"">三方编号</label>
                    ");
      // The names of the advanced search inputs (ssouserid, username, ssouserpic) match field
      // names used by the grid columns further down.
      WriteLiteral(@"    <div class=""layui-input-inline"">
                            <input type=""text"" name=""ssouserid"" placeholder=""三方用户编号"" class=""layui-input"">
                        </div>
                    </div>
                    <div class=""layui-inline"">
                        <label class=""layui-form-label"">用户名称</label>
                        <div class=""layui-input-inline"">
                            <input type=""text"" name=""username"" placeholder=""用户名称"" class=""layui-input"">
                        </div>
                    </div>
                    <div class=""layui-inline"">
                        <label class=""layui-form-label"">第三方头像</label>
                        <div class=""layui-input-inline"">
                            <input type=""text"" name=""ssouserpic"" placeholder=""第三方头像"" class=""layui-input"">
                        </div>
                    </div>
                    <div class=""layui-inline"">
                        <label class=""layui-form-label"">是否启用</label>
                    ");
      // The select's data-dict attribute names the dictionary a client script loads options from;
      // only the empty placeholder option is rendered here.
      WriteLiteral("    <div class=\"layui-input-inline\">\r\n                            <select name=\"isenable\" data-dict=\"YesNo\">\r\n                                ");
      // The nested scope begins while the form's child content is running, so the form context is
      // the enclosing one that End will restore.
      __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", TagMode.StartTagAndEndTag, "f586ae5b0dbea5bd7840f5cfd7a1b6be8b5a5eb2fc523e58e75ba8e85a4f1a6711599", async() => {
          WriteLiteral("请选择是否启用");
        }
        );
      // A new OptionTagHelper is created for each option element; the field only keeps the latest
      // one.
      __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
      __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
      __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
      // Registering the attribute in the context lets the helper and the rendered output both see
      // value="".
      __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
      await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
      // If no helper replaced the content, this runs the child lambda so the placeholder text ends
      // up inside the option element.
      if (!__tagHelperExecutionContext.Output.IsContentModified)
      {
        await __tagHelperExecutionContext.SetOutputContentAsync();
      }
      Write(__tagHelperExecutionContext.Output);
      // Restores the form context; without it, the Write of the form output after the lambda would
      // use the finished option context instead.
      __tagHelperExecutionContext = __tagHelperScopeManager.End();
      // Same pattern as the isenable select, but the options come from the enum_userinfobind
      // dictionary.
      WriteLiteral("\r\n                            </select>\r\n                        </div>\r\n                    </div>\r\n                    <div class=\"layui-inline\">\r\n                        <label class=\"layui-form-label\">绑定平台</label>\r\n                        <div class=\"layui-input-inline\">\r\n                            <select name=\"bindssotype\" data-dict=\"enum_userinfobind\">\r\n                                ");
      __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", TagMode.StartTagAndEndTag, "f586ae5b0dbea5bd7840f5cfd7a1b6be8b5a5eb2fc523e58e75ba8e85a4f1a6713251", async() => {
          WriteLiteral("请选择绑定平台");
        }
        );
      __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
      __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
      __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
      __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
      await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
      if (!__tagHelperExecutionContext.Output.IsContentModified)
      {
        await __tagHelperExecutionContext.SetOutputContentAsync();
      }
      Write(__tagHelperExecutionContext.Output);
      __tagHelperExecutionContext = __tagHelperScopeManager.End();
      // Closes the search panel and the form's child content; the text that follows runs only once
      // the form's content is rendered.
      WriteLiteral("\r\n                            </select>\r\n                        </div>\r\n                    </div>\r\n                    <div class=\"layui-inline\">\r\n                        <div class=\"ussearchcenter\">\r\n                            <button class=\"layui-btn layui-btn-sm\" type=\"button\" data-pwid=\"query\">\r\n                                <i class=\"us-icon\">&#xe848;</i><span>搜索</span>\r\n                            </button>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    ");
    }
    );
    // Helpers are attached after Begin, so they register on the form's context and not on any
    // enclosing one.
    __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
    __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
    // This helper writes any content queued for the end of the form just before the closing form
    // tag.
    __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
    __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
    // Class, id and usdata are not bound to helper properties; they are copied to the rendered
    // form tag unchanged.
    __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
    __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
    __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_3);
    await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
    // Same content fallback as for the options: the child lambda, and so the nested option scopes,
    // runs here if no helper has already requested it.
    if (!__tagHelperExecutionContext.Output.IsContentModified)
    {
      await __tagHelperExecutionContext.SetOutputContentAsync();
    }
    Write(__tagHelperExecutionContext.Output);
    // Pops the outermost scope; any later tag helper would start from a fresh Begin.
    __tagHelperExecutionContext = __tagHelperScopeManager.End();
    // The table's usdata sets the client grid: page 1, 10 rows per page, list data from usgetlist,
    // edit form at edit, deletes through usdelete. Each th's lay-data binds one row field; templet
    // names the id of a script template further down.
    WriteLiteral(@"
</div>


<div class=""usnboxlisttable"">
    <table id=""usdatagrid"" lay-filter=""usdatagrid"" class=""usdatagrid""
           usdata=""{uspage:'1',uspagesize:'10',usload:'1',usheight:''
       ,usurl:'',ussurl:'/uscore/userinfobind/usgetlist',useurl:'/uscore/userinfobind/edit'
       ,usdurl:'/uscore/userinfobind/usdelete',uswidth:'',usheight:'auto',ustitle:'用户绑定',usewidth:'w3',useheight:'600'}"">




        <thead>
            <tr>
                <th lay-data=""{field:'_numbers' ,type:'numbers',align:'center'}""></th>
                <th lay-data=""{field:'_checkbox' ,checkbox:true,align:'center'}""></th>
                <th lay-data=""{field:'id' , sort: true,align:'center',psshow:0}"">序号</th>

                <th lay-data=""{ field: 'userid',sort: true,align: 'center'}"">用户编号</th>
                <th lay-data=""{ field: 'username',sort: true,align: 'center'}"">用户名称</th>
                <th lay-data=""{ field: 'bindssotypename',sort: true,align: 'center',templet:'#switchtplcolor'}"">绑定平台</th>
         ");
    // Columns marked psshow:0 are configured with that flag for client handling; the operation
    // column draws its buttons from the barDemo template.
    WriteLiteral(@"       <th lay-data=""{ field: 'ssouserid',sort: true,align: 'center',psshow:0}"">第三方用户编号</th>
                <th lay-data=""{ field: 'ssousername',sort: true,align: 'center',templet:'#switchtpl_a_1'}"">第三方用户名称</th>
                <th lay-data=""{ field: 'ssouserpic',sort: true,align: 'center',templet:'#switchtpluserpic'}"">第三方头像</th>
                <th lay-data=""{ field: 'isenablename',sort: true,align: 'center',psshow:0}"">是否启用</th>


                <th lay-data=""{field:'createdate' , sort: true,align:'center'}"">操作时间</th>
                <th lay-data=""{field:'_oprate',align:'center', toolbar: '#barDemo',pstype:'',fixed:'right'}"">操作</th>
            </tr>
        </thead>
    </table>
</div>
<script type=""text/html"" id=""switchtpl_a_1"">
    <a href=""#"" class=""us-font-bluev2"" lay-event=""view"" data-pwid=""view"">{{ d.ssousername }}</a>
</script>
<div class=""usnboxlist usquotemar"">
    系统提示：1、显示用户的绑定信息；
</div>
<style>
    .layui-table-cell {
        height:unset;
    }
    .userimages {
       ");
    // The switchtplcolor template passes both the code and the display name of the binding
    // platform to usspanfont.usspan; switchtpluserpic renders the third-party avatar URL as an 80
    // by 80 image through the userimages class.
    WriteLiteral(@" width:80px; height:80px;
    }
</style>
<script type=""text/html"" id=""switchtplcolor"">
    {{- usspanfont.usspan(d.bindssotype,d.bindssotypename) }}
</script>
<script type=""text/html"" id=""switchtpluserpic"">
    <img src=""{{ d.ssouserpic }}"" class=""userimages"" />
</script>
<script type=""text/html"" id=""switchtpl1"">
    <input type=""checkbox"" name=""isby"" lay-skin=""switch"" class=""layui-disabled""
           disabled lay-text=""是|否"" {{");
    // Razor reads "d.isby=" inside the template as an attribute with no values, so the prefix "
    // d.isby=" is written as is and the empty suffix adds nothing. With the literal that follows,
    // the client sees {{ d.isby==1 ? 'checked': '' }}.
    BeginWriteAttribute("d.isby", " d.isby=", 8971, "", 8979, 0);
    EndWriteAttribute();
    // The view entry in the row menu is rendered only when pwid contains the text 'view'. With
    // pwid ",view,refresh,..." indexOf('view') gives 1, so it shows; indexOf is a substring test,
    // so any name that contains 'view' would also match.
    WriteLiteral(@"=1 ? 'checked': '' }}>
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
                <li><a href=""#"" lay-event=""view"" data-pwid=""view""
                       usdata=""{usurl:'/uscore/userinfobind/edit?username={{d.username}}'}""
                       
                       ><i class=""us-icon"">&#xe6c2;</i>查看</a></li>
                {{#  } }}
");
    // importfinish re-runs the basic page query once an import finishes. pwid is assigned without
    // var, making it a global that the barDemo template reads when it renders.
    WriteLiteral(@"            </ul>
        </div>
    </div>
</script>

<script>
    //导入完成；
    function importfinish()
    {
        us_page_basic_query();
    }
</script>
<script>
    pwid = "",view,refresh,searchkey,column,query,obutton,export,more"";
</script>


");
        }
    }
}
