/*
 * Renders the "服务条款" (terms of service) page for the Login views of the ush5 area: a header with a
 * close link and the title, the numbered agreement clauses, and a confirm button. ExecuteAsync
 * writes everything top to bottom in one pass. It mixes fixed markup with two ViewBag values:
 * Title, which the page sets itself first, and SmsName, which the caller must supply and which is
 * spliced in wherever the text names the service. Both the header link and the button pass control
 * to browser script by calling usformtool.usform_page_close().
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Areas_ush5_Views_Login_Agreement), @"mvc.1.0.view", @"/Areas/ush5/Views/Login/Agreement.cshtml")]

namespace AspNetCoreGeneratedDocument
{
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc.Localization;
    using System.Threading.Tasks;
    using Us.Core.FrameWork.UsTools;
    #line hidden
    /// <summary>
    /// These attributes record SHA-256 hashes of the view source and of the area's _ViewImports
    /// file, so Razor tooling can tell whether this class still matches those files. The Identifier
    /// metadata ties the class to the same view path registered in the assembly attribute above.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"c2425e3efd449b75ab9ce71c17e13b70ec439ade6026a2731d97afc394ba9df4", @"/Areas/ush5/Views/Login/Agreement.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"2904f806fef26776584a2016d6f7611b15bddb3ca806a4de346234e24c1db0e4", @"/Areas/ush5/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Areas/ush5/Views/Login/Agreement.cshtml")]
    [System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Areas_ush5_Views_Login_Agreement : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 4 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
  
    // The title is set before any output so that the h3 at the Write(ViewBag.Title) call has a
    // value. It is stored in the page's ViewData, where other code rendering in the same request
    // can read it.
    ViewBag.Title = "服务条款";

#line default
#line hidden
#nullable disable
            // The left header link uses a javascript: URL, so it only works if a global usformtool
            // object with usform_page_close exists in the browser. The right header div is empty;
            // it is split across this literal and the next.
            WriteLiteral("<header class=\"us_header\">\r\n    <div class=\"us_header_left\"><a href=\"javascript:usformtool.usform_page_close()\"><i class=\"us-icon\">&#xe6af;</i></a></div>\r\n    <div class=\"us_header_right\">");
            WriteLiteral("</div>\r\n    <div class=\"us_header_center\"><h3>");
#nullable restore
#line 7 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                                  // Write HTML-encodes the value, so the title text cannot inject
                                  // markup. A null value writes nothing.
                                  Write(ViewBag.Title);

#line default
#line hidden
#nullable disable
            // Opens the content box and the article holding the clauses, then starts the welcome
            // paragraph. The paragraph asks the reader to read the agreement before registering
            // and says registration means full acceptance.
            WriteLiteral("</h3></div>\r\n</header>\r\n \r\n    <div class=\"usnboxnoborder usnboxnotopmargin\"  id=\"clause_box\">\r\n        <div class=\"usnboxbody\">\r\n            <article id=\"clause_box\">\r\n                <p class=\"indent\">欢迎您成为 ");
#nullable restore
#line 12 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                                         // Each Write(ViewBag.SmsName) resolves at runtime through
                                         // dynamic dispatch. A string is HTML-encoded, and a
                                         // missing or null SmsName leaves a gap in the sentence
                                         // rather than throwing.
                                         Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            // The spaces around the inserted name sit inside the literals, so the name stays
            // visually separated from the surrounding Chinese text. Removing them would run the
            // name into the sentence.
            WriteLiteral(" 的注册会员，在您注册成为的我们的会员后，将享有我们提供的相应服务，但同时也要遵守相应的规则和履行一定的义务。请您务必在注册之前认真阅读全部服务协议内容，如有任何疑问，可向 ");
#nullable restore
#line 12 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                                                                                                                                                                                                                                                                Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 咨询，您一旦注册成为我们的会员，则意味着已完全接受以下条款。</p>\r\n                <h3>1、注册用户的权利：</h3>\r\n                <p>\r\n                    1）用户有权拥有自已在 ");
#nullable restore
#line 14 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                                        Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            // Closes clause 1, the user's rights: account login, paid top-up services, and forum
            // posting. It then starts clause 2, the user's obligations, covering legal capacity
            // and accurate, up-to-date contact details.
            WriteLiteral(" 的用户名及密码，并有权使用自已的用户名及密码随时登录网站。 <br />\r\n                    2）用户可以根据自身需求对注册帐户进行充值，有偿使用公民身份核查、同名同性统计、同年同月同日出生统计服务。 <br />\r\n                    3）用户可以在论坛模块发表本协议中允许的言论。\r\n                </p>\r\n                <h3>2、注册用户的义务：</h3>\r\n                <p>\r\n                    1）注册用户必须是具备完全民事行为能力的自然人，法人或能够独立承担民事责任的其他组织。 <br />\r\n                    2）用户有义务在注册时提供自己的真实资料，并保证诸如电子邮件地址、联系电话、联系地址、邮政编码等内容的有效性及安全性，保证 ");
#nullable restore
#line 18 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                                                                                                                                  Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 可以通过上述联系方式与自己进行联系。同时，用户也有义务在相关资料实际变更时及时更新有关注册资料。<br />\r\n                    3）未经 ");
#nullable restore
#line 19 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                                    Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 许可，不得将 ");
#nullable restore
#line 19 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                                                               Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 的信息用于任何侵犯国家、集体或个人利益的行为和商业行为。 <br />\r\n                    4）您不得向 ");
#nullable restore
#line 20 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                           Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            // Continues clause 2 with bans on spam and account transfer, and the start of the ban
            // on tampering with the service's content or database.
            WriteLiteral(" 散发垃圾邮件、连锁邮件等骚扰性邮件；发布、传播或散发其它无关的信息。 <br />\r\n                    5） 您不得擅自转让自己的用户名和口令给他人使用。通过您的用户名和口令编辑、发布的任何信息或做出的任何行为都被视为是您自己的行为。 <br />\r\n                    6）您必须遵守国家法律、法规及规章，并特别注意并遵守以下事项：不得以任何手段非法篡改、破坏、删除(或有此企图) ");
#nullable restore
#line 22 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                                                       Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 或数据库中的内容，不得对 ");
#nullable restore
#line 22 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                                                                                                                                                   Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            // Finishes the prohibited-conduct item (attacks, viruses, misuse of information) with
            // the stated penalty of indefinite termination and a report to the authorities.
            WriteLiteral(" 所属的服务器、系统或网络进行任何形式的攻击、破坏，不得制作、传播病毒。一经发现，我们将立即无限期终止对您的服务，并报告国家有关行政机关和司法机关，追究您的法律责任。不得利用 ");
#nullable restore
#line 22 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                                                                                                                                                                                                                                                                                                                                                                                        Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 来获取商业秘密，窥探个人隐私，侵犯他人知识产权，制造、传播和散布污蔑、诽谤、恐吓他人的言论和消息。一经发现，我们将立即无限期终止对您的服务，并报告国家有关行政机关和司法机关，追究您的法律责任。 <br />\r\n                    7）自愿接受 ");
#nullable restore
#line 23 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                            Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            // Ends clause 2 and opens the heading of clause 3. The heading is built from the name
            // Write between two literals, giving "3、 <name> 的权利和义务".
            WriteLiteral(" 站法律声明。\r\n                </p>\r\n                <h3>3、 ");
#nullable restore
#line 25 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
               Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            // Clause 3 lists the service's duties and rights: keeping the site running,
            // disclaiming the accuracy of identity-check results, reviewing registration data, and
            // contacting users by email. Each item begins with the inserted name.
            WriteLiteral(" 的权利和义务：</h3>\r\n                <p>\r\n                    1） ");
#nullable restore
#line 27 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                   Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 有义务在现有技术上确保网站的正常运行，并努力提升和改进技术。 <br />\r\n                    2） ");
#nullable restore
#line 28 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                   Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 对用户提供的公民身份核查服务所显示的信息，并不表示其本身没有发生。此平台提供的信息仅供参考，不保证该等信息的准确性、时效性、及时性或完整性，对该等信息的应用本局不承担任何责任。<br />\r\n                    3） ");
#nullable restore
#line 29 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                   Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 有权对用户的注册资料进行查阅，发现注册资料中存在任何问题或怀疑，均有权向用户发出询问及要求改正的通知或者直接作出删除等处理。 <br />\r\n                    4） ");
#nullable restore
#line 30 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                   Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            // Starts clause 4, the cases where the service may end by cancelling the user's
            // account.
            WriteLiteral(" 可随时直接以电子邮件或其它方式与您联系，或向您发送信息。以电子邮件形式发送信息的，信息一经发出，即视为送达。 <br />\r\n                </p>\r\n                <h3>4、服务的中断和终止:</h3>\r\n                <p>\r\n                    在下列情况下， ");
#nullable restore
#line 33 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                               Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 可以通过注销用户的方式终止服务： <br />\r\n                    1）用户因违反本服务协议相关规定而被 ");
#nullable restore
#line 34 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                                       Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 中断服务， ");
#nullable restore
#line 34 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                                                         Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 将在中断服务时通知用户。但用户被终止服务后，以本人或他人名义再次注册为用户的， ");
#nullable restore
#line 34 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                                                                                              Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 可以单方面终止与该用户的服务协议； <br />\r\n                    2） ");
#nullable restore
#line 35 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                   Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            // One termination case: the registered email cannot receive mail and the user gives no
            // new address within three working days of being notified another way.
            WriteLiteral(" 在与用户联系过程中，发现用户注册时填写的电子邮箱不存在或无法接收电子邮件的，以其他联系方式通知用户更改，而用户在三个工作日内仍未提供新的电子邮箱地址的，可以终止与该用户的服务协议； <br />\r\n                    3） ");
#nullable restore
#line 36 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                   Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 发现用户注册资料中主要内容是虚假的，可随时终止与该用户的服务协议； <br />\r\n                    4）本服务协议终止或更新时，用户未确认新的服务协议的； <br />\r\n                    5）其它 ");
#nullable restore
#line 38 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                   Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            // Starts clause 5. It says revised terms take effect once published and that continued
            // use counts as acceptance.
            WriteLiteral(" 认为需终止服务的情况。\r\n                </p>\r\n                <h3>5、其它注意事项：</h3>\r\n                <p>\r\n                    用户在使用 ");
#nullable restore
#line 41 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                           Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 提供的各项服务时，承诺接受并遵守各项相关规则。 ");
#nullable restore
#line 41 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                                                                     Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" 有权根据需要不时的制定、修改本协议及各类规则，如本协议有任何变更， ");
#nullable restore
#line 41 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                                                                                               Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            // Ends clause 5, then emits clauses 6 and 7 as headings. Clause 6 tells users who
            // disagree not to register, and clause 7 gives the inserted name the right to
            // interpret the agreement.
            WriteLiteral(" 将在网站上刊载公告，通知用户。如用户不同意相关变更，必须停止使用\"服务\"。修订的协议一经在公网公布后，立即自动生效。各类规则会在发布后生效，亦成为本协议的一部分。登录或继续使用\"服务\"将表示用户接受经修订的协议。除另行明确声明外，任何使\"服务\"范围扩大或功能增强的新内容均受本协议约束。\r\n                </p>\r\n                <h3>6、如您不同意此服务条款，请勿注册为本网站用户</h3>\r\n                <h3>7、本协议的解释权归 ");
#nullable restore
#line 43 "D:\UsGit\Ush5\SvrCore\MgrPortal\QuateMex\Areas\ush5\Views\Login\Agreement.cshtml"
                       Write(ViewBag.SmsName);

#line default
#line hidden
#nullable disable
            // Closes the article but leaves the usnboxbody and outer box divs open. The final
            // literal closes them after the button.
            WriteLiteral(" 所有。</h3>\r\n            </article>\r\n        <div class=\"loginbtn\"><button class=\"layui-btn usinputbtn\"");
            // With zero attribute values, BeginWriteAttribute writes only the prefix and
            // EndWriteAttribute the closing quote, so the button gets a lay-submit attribute with
            // no content. The two numbers are the prefix and suffix offsets in the view source
            // that Razor passes along with the attribute.
            BeginWriteAttribute("lay-submit", " lay-submit=\"", 3832, "\"", 3845, 0);
            EndWriteAttribute();
            WriteLiteral(" onclick=\"usformtool.usform_page_close()\" lay-filter=\"submit\" data-pwid=\"ussubmit\">我已阅读过了</button></div>\r\n\r\n\r\n\r\n        </div>\r\n    </div>\r\n \r\n\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These RazorInject properties are filled by the view activator before ExecuteAsync runs.
        /// The default! initializers only quiet nullable warnings until then, and they are null if
        /// the class is created any other way.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
