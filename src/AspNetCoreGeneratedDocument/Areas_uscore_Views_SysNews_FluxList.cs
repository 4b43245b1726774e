/*
 * Renders an admin list page of records showing which users viewed which system announcements.
 * ExecuteAsync writes the page top to bottom: a toolbar and filter area inside a form element
 * handled by tag helpers, then a table whose usdata attribute points a client grid at the listing,
 * edit and delete URLs, then row templates and page scripts. The execution context, runner and
 * scope manager fields are shared state: the scope manager is created on first use, Begin opens
 * the form scope, the runner processes it, and End closes it. The injected helper properties are
 * assigned before ExecuteAsync runs.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;

    // These attributes record SHA256 hashes of the view and its imports file, so tooling can tell
    // when the sources no longer match this class. The Identifier metadata is the path by which
    // the view is looked up.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"69126adfc8eb9baf82b25fc7b373f631d5dfb1b1a83c64dac99095d35b79f8b0", @"/Areas/uscore/Views/SysNews/FluxList.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"2904f806fef26776584a2016d6f7611b15bddb3ca806a4de346234e24c1db0e4", @"/Areas/uscore/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/uscore/Views/SysNews/FluxList.cshtml")]
    #nullable restore
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_uscore_Views_SysNews_FluxList : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        #pragma warning disable 1998
        /// <summary>
        /// The output order is exactly the order of the Write calls below. Markup split across
        /// several WriteLiteral calls joins back into one continuous document, even where a split
        /// falls inside a tag.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The locals are declared without zero-initialisation. The two tag helper variables
            // are assigned at the CreateTagHelper calls before any use.
            global::System.Runtime.CompilerServices.Unsafe.SkipInit(out string __tagHelperStringValueBuffer);
            global::System.Runtime.CompilerServices.Unsafe.SkipInit(out global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            global::System.Runtime.CompilerServices.Unsafe.SkipInit(out global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
#nullable restore
#line (8,1)-(9,1) "/Areas/uscore/Views/SysNews/FluxList.cshtml"
// ViewBag is dynamic, so this title is stored for a layout to read; it names the page as the
// announcement view history.
ViewBag.Title = "公告查看历史";

#line default
#line hidden
#nullable disable
#nullable restore
#line hidden
#nullable disable
            // WriteLiteral sends markup as is, without HTML encoding.
            WriteLiteral("\r\n<div class=\"us-toplistnavbox\">\r\n    ");
            // This opens a tag helper scope for a form with both start and end tags, keyed by the
            // unique id string. The async lambda is the form's body. It does not run here, only
            // later when content is requested.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "69126adfc8eb9baf82b25fc7b373f631d5dfb1b1a83c64dac99095d35b79f8b05233", async() => {
                // Each toolbar button carries a data-pwid key, such as add, update or delete, that
                // page script can match to find out which action was clicked.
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
                // The preceding literal ended with "<", and this one starts with "button".
                // Together they form a single tag, so the two calls must stay adjacent and in this
                // order.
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
                // The date input named createdate carries a daterange attribute whose value is the
                // separator placed between the two dates of the range.
                WriteLiteral(@"     </div>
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
                        
                        <input type=""text"" name=""createdate"" daterange=""至"" placeholder=""查看时间"" class=""layui-input usdatatime"">
                    </div>

                    <div class=""layui-inline"">
               ");
                // This search button uses data-pwid query, the same key as the search button in
                // the filter panel below, so both trigger the same action.
                WriteLiteral(@"         <div class=""layui-input-inline"">
                            <button class=""layui-btn"" data-pwid=""query"">
                                <i class=""us-icon"">&#xe848;</i><span class=""layui-hide-xs"">搜索</span>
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
                        <label class=""layui-form-label"">单位名称</label>
                        <div class=""layui-input-inline"">
                            <input type=""text"" name=""id"" placeholder=""单位名称"" class=""layui-input"">
                        </div>
                    </div>

                    <div class=""layui-inline"">
                        <label class=""layui-form-label"">用户名称");
                // The name attributes of these inputs, not their labels or placeholders, are the
                // keys the form sends.
                WriteLiteral(@"</label>
                        <div class=""layui-input-inline"">
                            <input type=""text"" name=""newsid"" placeholder=""用户名称"" class=""layui-input"">
                        </div>
                    </div>
                     
                     
                    <div class=""layui-inline"">
                        <label class=""layui-form-label"">新闻标题</label>
                        <div class=""layui-input-inline"">
                            <input type=""text"" name=""isdel"" placeholder=""新闻标题"" class=""layui-input"">
                        </div>
                    </div>
                   
                    <div class=""layui-inline"">
                        <div class=""ussearchcenter"">
                            <button class=""layui-btn layui-btn-sm"" type=""button"" data-pwid=""query"">
                                <i class=""us-icon"">&#xe848;</i><span");
                // This writes a class attribute with zero value parts, so the output is an empty
                // class attribute. 5198 and 5206 are the source positions of the prefix and the
                // suffix.
                BeginWriteAttribute("class", " class=\"", 5198, "\"", 5206, 0);
                EndWriteAttribute();
                WriteLiteral(@">搜索</span>
                            </button>
                        </div>
                    </div>
                </div>



            </div>
        </div>
    ");
            }
            );
            // The form helper and the render-at-end helper are created and added to the current
            // context. RunAsync then processes them in the order they were added.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // The three static attributes (class, id and usdata) go onto the rendered form. Here
            // usdata carries the client settings, including the select URL.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            // Running the helpers fills in __tagHelperExecutionContext.Output, which holds the
            // form's tag name, attributes and content.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper replaced the content, SetOutputContentAsync runs the body lambda from
            // Begin to produce it. If a helper did set content, that body never runs.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // The finished form element, with its buffered body, is written to the page here.
            Write(__tagHelperExecutionContext.Output);
            // End closes the form scope and makes the enclosing scope's context current again.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The table's usdata sets the client grid to start on page 1 with 10 rows, load data
            // from usgetfluxlistshow, and use the edit and delete URLs given. Each th lay-data
            // defines one column. The nname column renders through template switchtpl1, and
            // _oprate uses template barDemo, pinned to the right.
            WriteLiteral("\r\n</div>\r\n\r\n<div class=\"usnboxlisttable\">\r\n    <table id=\"usdatagrid\" lay-filter=\"usdatagrid\" class=\"usdatagrid\"\r\n           usdata=\"{uspage:\'1\',uspagesize:\'10\',usload:\'1\',usheight:\'\',usurl:\'\',ussurl:\'/uscore/sysnews/usgetfluxlistshow\'\r\n       ,useurl:\'/uscore/sysnews/edit\',usdurl:\'/uscore/sysnews/usdelete\',uswidth:\'\',usheight:\'full-135\',ustitle:\'系统公告\',usewidth:\'full\',useheight:\'full\'}\">\r\n\r\n\r\n\r\n\r\n        <thead>\r\n            <tr>\r\n                <th lay-data=\"{field:\'_numbers\' ,type:\'numbers\',align:\'center\'}\"></th>\r\n                <th lay-data=\"{field:\'_checkbox\' ,checkbox:true,align:\'center\'}\"></th>\r\n                <th lay-data=\"{field:\'id\' , sort: true,align:\'center\',pstype:\'0\'}\">序号</th>\r\n                <th lay-data=\"{field:\'nname\' , sort: true,align:\'center\',pstype:\'all\',templet:\'#switchtpl1\',width:\'40%\'}\">新闻标题</th>\r\n                \r\n                <th lay-data=\"{field:\'oname\',sort: true,align:\'center\'}\">单位名称</th>\r\n                <th lay-data=\"{field:\'username\',sort: true,align:\'center\'}\">用户名称</th>\r");
            // In switchtpl1 the title link passes d.newsid, not d.id, to openurl, so it opens the
            // announcement that was viewed rather than the view record itself.
            WriteLiteral("\n\r\n                <th lay-data=\"{field:'createdate' , sort: true,align:'center'}\">建立时间</th>\r\n                <th lay-data=\"{field:'_oprate',align:'center', toolbar: '#barDemo',pstype:'',fixed:'right'}\">操作</th>\r\n\r\n\r\n\r\n\r\n\r\n            </tr>\r\n        </thead>\r\n    </table>\r\n</div>\r\n<div class=\"usnboxlist usquotemar\">\r\n    系统提示：这里记录了用户的查看记录；\r\n</div>\r\n\r\n\r\n<script type=\"text/html\" id=\"switchtpl1\">\r\n \r\n    <a href=\"#\" class=\"usalink\" lay-event=\"view\" onclick=\"openurl('{{d.newsid}}')\">{{d.nname}}</a>\r\n</script>\r\n\r\n<script type=\"text/html\" id=\"switchTpllink\">\r\n");
            // openurl appends the id to a fixed show URL. With id 42, for example, the path
            // becomes /uscore/sysnews/show?1=1&id=42&ustype=view, opened full width and full
            // height with an empty callback.
            WriteLiteral(@"    <
</script>
<script>
    function openurl(id) {
        var path = ""/uscore/sysnews/show?1=1&id=""+id+""&ustype=view"";
        usopen.UsSystemOpenURL('<i class=""us-icon"">&#xe65d;</i>查看新闻', path, ""full"", ""full"", function () {

        });
    }
</script>

 <script type=""text/html"" id=""switchtpl2"">
    <span style=""color:blue;"">{{ d.ndate }}</span>
</script>


<script type=""text/html"" id=""barDemo"">
    <div class=""layui-btn-group layui-inline us-btnnva "">
    
        <div class=""layui-btn-dropdown"">
            <button type=""button"" class=""layui-btn layui-btn-xs"" data-pwid=""more"" data-toggle=""dropdown"">
                <i class=""us-icon"">&#xe6e5;</i>操作
                <span class=""layui-icon usmoredot"">&#xe625;</span>
            </button>
            <ul class=""layui-dropdown-menu"">
                {{#  if(pwid.indexOf('view')>=0){ }}
                <li><a href=""#"" lay-event=""view"" data-pwid=""view""
   usdata=""{usurl:'/uscore/sysnews/show?1=1&id={{ d.id }}&ustype=view',uswidth:'fu");
            // Each menu entry is emitted only when its key occurs in the pwid string. The test
            // uses indexOf, so it matches substrings, not whole items.
            WriteLiteral(@"ll',usheight:'full',ustitle:'新闻',usicon:'&#xea51;',uscallback:''}""><i class=""us-icon"">&#xe6c2;</i>查看</a></li>
                {{#  } }}
                {{#  if((pwid.indexOf('update')>=0)){ }}
                <li><a href=""#"" lay-event=""update"" data-pwid=""update""><i class=""us-icon"">&#xe6e5;</i>修改</a></li>
                {{#  } }}
                {{#  if((pwid.indexOf('delete')>=0)){ }}
                <li><a href=""#"" lay-event=""delete"" data-pwid=""delete""><i class=""us-icon"">&#xe6a5;</i>删除</a></li>
                {{#  } }}
                
                
                
                
            </ul>
        </div>
    </div>
</script>


<script>
    function usdatagridfinish()
    {
        //$('.layui-table-body tr').eq(2).find('.layui-form-checkbox').css('visibility', 'hidden');
        //$('.layui-table-body tr').eq(2).find('checkbox').css('visibility', 'hidden');
        //console.debug($('.layui-table-body tr').find('checkbox'));
    }
</script>
<script>
    var pwid = """);
            // pwid is a global, comma-joined string read by the row templates. With this value,
            // indexOf('view') finds the "view" inside "viewimages" and returns a match, so the
            // view entry is shown. "update" and "delete" do not occur, so those row entries are
            // left out.
            WriteLiteral("refresh,more,scolumn,query,searchkey,obutton,oexport,control,viewimages,qrcode,export,column\";\r\n</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// This always refers to the innermost open scope. Begin replaces it, and End restores the
        /// outer one.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Each page instance creates its own runner.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The scope manager is built only on first access. It is given this page's
                // StartTagHelperWritingScope and EndTagHelperWritingScope, so tag helper bodies
                // are buffered apart from the page output.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Properties marked RazorInject are set by the page activator from dependency injection.
        /// They hold default! until then, so they must not be read before activation.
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
        #nullable disable
        #nullable restore
        /// <summary>
        /// These attributes are static and readonly, shared by all instances. The values are
        /// HtmlString, so they are written without further encoding, wrapped in double quotes.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// This usdata gives the form's client settings: load on start, list mode, and the URL for
        /// fetching select options.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("usdata", new global::Microsoft.AspNetCore.Html.HtmlString("{usload:\'1\',uslist:\'1\',usselecturl:\'/uscore/sysnews/usgetselect\'}"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
