/*
 * Renders the role list page of the uscore area as HTML. The page has a toolbar form with search
 * fields, a data table header, a sort button and several client-side templates held in script
 * blocks. ExecuteAsync writes nearly all markup as fixed literals, in page order, and routes only
 * two elements through tag helpers: the outer form, and one option inside that form's body. Each
 * tag helper element follows the same sequence against the shared __tagHelperExecutionContext
 * field: begin a scope, create and add helpers, attach attributes, run them, produce the body if
 * no helper replaced it, write the output, then end the scope. The page takes no model, and the
 * only value it sets on the server is the title.
 */
namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Cors;
    using Microsoft.AspNetCore.Mvc.DataAnnotations;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    // Each checksum attribute pairs a SHA-256 hash with a source path, one for this page's markup
    // and one for the area's imports file. The identifier attribute gives the path this page is
    // known by. CreateNewOnMetadataUpdate asks for fresh instances after a hot-reload metadata
    // update instead of reusing old ones.
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"7b1498d2d0f8de1356263b56ffdc915d2df11c69f1d197e8db02fb2542c50e8c", @"/Areas/uscore/Views/UserRole/List.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"2904f806fef26776584a2016d6f7611b15bddb3ca806a4de346234e24c1db0e4", @"/Areas/uscore/_ViewImports.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute(@"Identifier", @"/Areas/uscore/Views/UserRole/List.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Areas_uscore_Views_UserRole_List : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        /// <summary>
        /// Static and shared by every instance. Its empty string also becomes
        /// OptionTagHelper.Value, so the single option element gets an empty value.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// This field and the next two are attached to the form element as plain HTML attributes.
        /// They are rendered with double quotes around their values.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("id", new global::Microsoft.AspNetCore.Html.HtmlString("us-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Wrapping the braces text in HtmlString keeps it from being HTML-encoded, so the single
        /// quotes reach the browser as written rather than as character references.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_3 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("usdata", new global::Microsoft.AspNetCore.Html.HtmlString("{usload:'1',uslist:'1'}"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        /// <summary>
        /// Points at the innermost open tag helper element. Begin replaces it, and End returns the
        /// enclosing context, so after the nested option closes the form's context is current again
        /// for the form's own steps.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// One runner serves every element on the page. For each context it initializes and then
        /// processes the helpers added to it.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The scope manager is created on first use and then reused. Its two delegates let
                // an element's body be written into a buffer instead of straight to the page
                // output.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// These three fields hold the helper instance for the element being processed. Each is
        /// reassigned every time the page renders.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the entire page in one pass. Literal text goes out directly, while the two tag
        /// helper elements are buffered and written when their scopes finish.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Set before any markup is written. ViewBag stores this under the key Title in
            // ViewData.
            ViewBag.Title = "系统角色";
            WriteLiteral("<div class=\"us-toplistnavbox\">\r\n    ");
            // Opens the form scope. The lambda is the form's body and does not run here. It runs
            // only when the form's content is requested at the SetOutputContentAsync call below,
            // so the nested option element is handled after the form helpers have run.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "7b1498d2d0f8de1356263b56ffdc915d2df11c69f1d197e8db02fb2542c50e8c5584", async() => {
                WriteLiteral(@"
        <div class=""usnboxlist us-toplistnav"">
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
                        <ul class=""layui-dropdown-menu columnli""></ul>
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
                        <input class=""layui-input"" name=""rolename""");
                // With zero value parts, the prefix and the closing quote are written back to
                // back, so the output reads value="".
                BeginWriteAttribute("value", " value=\"", 3060, "\"", 3068, 0);
                EndWriteAttribute();
                WriteLiteral(@" autocomplete=""off"" placeholder=""按角色名称搜索"">
                    </div>
                    <div class=""layui-inline"">
                        <div class=""layui-input-inline"">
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
                        <label class=""layui-form-label"">角色编号</label>
                        <div class=""layui-input-inline"">
                            <input type=""text"" name=""roleid"" placeholder=""角色编号"" class=""layui-input"">
                        </div>
                    </div>
                    <div class=""layui-inline"">
                        <label class=""layui-form-label"">是否启用</label>
                        <div class=""layui-input-inline"">

                            <select name=""isenable"" data-dict=""yesno"" lay-search>
                                ");
                // Opens a nested scope inside the form body. This overwrites
                // __tagHelperExecutionContext until End is called below.
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "7b1498d2d0f8de1356263b56ffdc915d2df11c69f1d197e8db02fb2542c50e8c10537", async() => {
                    WriteLiteral("请选择是否启用");
                }
                );
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
                // The value comes from the shared empty attribute, giving this prompt option the
                // value "".
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                // The body lambda runs only if no helper set the content itself. Here that writes
                // the prompt text into the option.
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                // End is required after Write so that the form's context is restored before the
                // rest of the form body is written.
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                WriteLiteral("\r\n                            </select>\r\n                        </div>\r\n                    </div>\r\n                    <div class=\"layui-inline\">\r\n                        <div class=\"ussearchcenter\">\r\n                            <button class=\"layui-btn layui-btn-sm\" type=\"button\" data-pwid=\"query\">\r\n                                <i class=\"us-icon\">&#xe848;</i><span");
                // This is the same empty-attribute pattern as above and yields class="" on the
                // span.
                BeginWriteAttribute("class", " class=\"", 4808, "\"", 4816, 0);
                EndWriteAttribute();
                WriteLiteral(">搜索</span>\r\n                            </button>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    ");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            // RenderAtEndOfFormTagHelper writes any content queued for the end of the form just
            // before the closing form tag.
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // These are added as HTML attributes rather than helper properties, so they are copied
            // onto the output form tag.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_3);
            // The runner runs both helpers first. Only afterward does the check below decide
            // whether the buffered body is used as the form's content.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished form, including its buffered body with the option element, into
            // the page.
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Written verbatim after the form closes. The lay-data objects on each th and the
            // usdata attribute on the table are plain text that the server does not parse or
            // validate.
            WriteLiteral(@"
</div>
<div class=""usnboxlisttable"">
    <table id=""usdatagrid"" lay-filter=""usdatagrid"" class=""usdatagrid""
           usdata=""{uspage:'1',uspagesize:'10',usload:'1'
       ,usurl:'',ussurl:'/uscore/userrole/usgetlist',useurl:'/uscore/userrole/edit'
        ,usdurl:'/uscore/userrole/usdelete',uswidth:'',usheight:'auto',ustitle:'系统角色',usewidth:'w3',useheight:'580',usinput:'',usdname:'rolename'}"">
        <thead>
            <tr>
                <th lay-data=""{field:'_numbers' ,type:'numbers',align:'center'}""></th>
                <th lay-data=""{field:'_checkbox' ,checkbox:true,align:'center'}""></th>
                <th lay-data=""{field:'roleid' , sort: true,align:'center',pstype:'all'}"">角色编号</th>
                <th lay-data=""{field:'rolename',sort: true,align:'center',pstype:'all',templet:'#switchtpl_a_1'}"">角色名称</th>
                <th lay-data=""{field:'roletypename',sort: true,align:'center',templet:'#switchtplcolor'}"">角色类型</th>
                <th lay-data=""{field:'showid',sort: true,align:'center'}"">显示顺序</th>
                <th lay-data=""{field:'isenablename',sort: true,align:'center',templet:'#switchTpl'}"">是否启用</th>
                <th lay-data=""{field:'updatedate' , sort: true,align:'center'}"">操作时间</th>
                <th lay-data=""{field:'_oprate',align:'center', toolbar: '#barDemo',pstype:'',fixed:'right'}"">操作</th>
            </tr>
        </thead>
    </table>
</div>
<div class=""usnboxlist usquotemar uskn-border-tb2"">
    系统提示：1、需要排序请点击
    <button class=""layui-btn layui-btn-sm usbtnblue"" type=""button"" data-pwid=""obutton""
            usdata=""{usurl:'/uscore/userrole/uskeditsort?ustype=update',uswidth:'860',usheight:'420',ustitle:'手动排序',usicon:'&#xe91d;',uscallback:'upsortfinish()',usinput:'codeof:#codeof'}"">
        <i class=""us-icon"">&#xe91d;</i><span>[手动排序]</span>
    </button>


</div>
<script type=""text/html"" id=""switchtpl_a_1"">
    <a href=""#"" class=""us-font-bluev2"" lay-event=""view"" data-pwid=""view"">{{ d.rolename }}</a>
</script>

<script type=""text/html"" id=""switchTpl"">
    <input type=""checkbox"" name=""switchstate"" lay-skin=""switch"" class=""layui-disabled"" lay-text=""是|否"" {{");
            // The literal " d.isenable=" is followed by the next literal "=1 ? ...", so the
            // browser template reads {{ d.isenable==1 ? 'checked':'' }}. The empty suffix adds
            // nothing between the two.
            BeginWriteAttribute("d.isenable", " d.isenable=", 7260, "", 7272, 0);
            EndWriteAttribute();
            WriteLiteral(@"=1 ? 'checked':'' }}
         lay-filter=""switchstate"" usdata=""{usurl:'',usid:'{{d.id}}',ustype:'3'}"">
</script>

<script type=""text/html"" id=""switchtplcolor"">
    {{- usspanfont.usspanselfv2(d.roletype,d.roletypename,'0,1','us-span-blue,us-span-red') }}
</script>

<script type=""text/javascript"">
    function usdictfinish(form) {
        usswitchchange(form)
    }
    function upsortfinish() {
        usformtool.usform_page_reload();
    }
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
                <li><a href=""#"" lay-event=""view"" data-pwid=""view");
            // This continues the previous literal in the middle of an attribute:
            // "data-pwid=\"view" followed by "\">" joins into data-pwid="view">. Only the view,
            // update and delete items are wrapped in template conditions on pwid. The four
            // authorization items that follow always appear in the menu.
            WriteLiteral(@"""><i class=""us-icon"">&#xe6c2;</i>查看</a></li>
                {{#  } }}
                {{#  if(pwid.indexOf('update')>=0){ }}
                <li><a href=""#"" lay-event=""update"" data-pwid=""update""><i class=""us-icon"">&#xe6e5;</i>修改</a></li>
                {{#  } }}
                {{#  if(pwid.indexOf('delete')>=0){ }}
                <li><a href=""#"" lay-event=""delete"" data-pwid=""delete""><i class=""us-icon"">&#xe6a5;</i>删除</a></li>
                {{#  } }}
                <li>
                    <a href=""#"" lay-event=""update"" data-pwid=""restore""
                       usdata=""{usurl:'/uscore/userrole/editpower',uswidth:'full',usheight:'full',ustitle:'授权信息',usicon:'&#xe750;',usinput:'id:$id,roleid:$roleid,rolename:$rolename'}"">
                        <i class=""us-icon"">&#xe696;</i>角色功能授权
                    </a>
                </li>

                <li>
                    <a href=""#"" lay-event=""update"" data-pwid=""restore""
                       usdata=""{usurl:'/usauth/ssoapp/usextroleselect");
            // This resumes the usdata value that was split off above, so the two pieces join into
            // the single path /usauth/ssoapp/usextroleselect. The {{d.rolename}} placeholders stay
            // as text for the browser template to fill.
            WriteLiteral(@"',uswidth:'500',usheight:'600',ustitle:'统一身份授权[{{d.rolename}}]',usicon:'&#xe6c3;',usinput:'key:$roleid,name:$rolename',usparent:'1'}"">
                        <i class=""us-icon"">&#xe6c3;</i>统一身份授权
                    </a>
                </li>
                <li>
                    <a href=""#"" lay-event=""update"" data-pwid=""restore""
                       usdata=""{usurl:'/usauth/ssoapp/usextroleset',uswidth:'w3',usheight:'600',ustitle:'统一身份页面排序[{{d.rolename}}]',usicon:'&#xe6c3;',usinput:'key:$roleid,name:$rolename',usparent:'1'}"">
                        <i class=""us-icon"">&#xe6c3;</i>统一身份页面排序
                    </a>
                </li>
                 <li>
                    <a href=""#"" lay-event=""update"" data-pwid=""restore""
                       usdata=""{usurl:'/exth5/wxcolumn/usextroleselect',uswidth:'500',usheight:'600',ustitle:'移动端页面授权[{{d.rolename}}]',usicon:'&#xe6d7;',usinput:'key:$roleid,name:$rolename',usparent:'1'}"">
                        <i class=""us-icon"">&#xe6d7;</i>手机端页面授权
");
            // Closes the last menu item and the barDemo template. This is the final output of
            // ExecuteAsync.
            WriteLiteral("                    </a>\r\n                </li>\r\n            </ul>\r\n        </div>\r\n    </div>\r\n</script>\r\n");
        }
        #pragma warning restore 1998
        #nullable restore
        /// <summary>
        /// This and the four properties below are filled by the view activator before ExecuteAsync
        /// runs. The default! initializer only suppresses null warnings until then.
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
        /// The helper is typed to dynamic to match the page's model type. The page uses none of
        /// these injected helpers directly.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
        #nullable disable
    }
}
#pragma warning restore 1591
