// Stands in for the device's web pages (HTTP on port 80; HTTPS is not offered). Paths are
// /web/guest/{lang}/... (no login) and /web/entry/{lang}/... (login session cookie
// "risessionid"; the pages that carry a token check it against the session's).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;

namespace DeviceStandIn
{
    internal sealed class Web
    {
        private sealed class Reply
        {
            public int Status = 200;
            public string Type = "text/html";
            public string Body;
            public string SetCookie;
        }

        private readonly Device device;

        public Web(Device device)
        {
            this.device = device;
        }

        /// <summary>Serves requests one at a time until the process ends.</summary>
        public void Run()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://*:80/");
            listener.Start();
            Console.WriteLine("device stand-in: HTTP on port 80");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                Reply reply;
                try
                {
                    reply = Handle(context.Request);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    reply = new Reply { Status = 500, Body = Html("Error", "<p>Internal error</p>") };
                }
                Console.WriteLine("{0} {1} -> {2}", context.Request.HttpMethod, context.Request.Url.PathAndQuery, reply.Status);
                try
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(reply.Body);
                    context.Response.StatusCode = reply.Status;
                    context.Response.ContentType = reply.Type + "; charset=UTF-8";
                    if (reply.SetCookie != null)
                    {
                        context.Response.AddHeader("Set-Cookie", reply.SetCookie);
                    }
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        private Reply Handle(HttpListenerRequest request)
        {
            // "", "web", "guest"|"entry", lang, ..., page
            string[] segments = request.Url.AbsolutePath.Split('/');
            if (segments.Length < 5 || segments[1] != "web" || (segments[2] != "guest" && segments[2] != "entry"))
            {
                return NotFound();
            }
            string page = segments[segments.Length - 1];
            var query = ParseForm(request.Url.Query.TrimStart('?'));
            var form = new List<KeyValuePair<string, string>>();
            if (request.HttpMethod == "POST" && request.HasEntityBody)
            {
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    form = ParseForm(reader.ReadToEnd());
                }
            }

            if (segments[2] == "guest")
            {
                switch (page)
                {
                    case "mainFrame.cgi":
                        return Page(Html(device.ModelName, "<p>RALVIRIX " + Escape(device.ModelName) + "</p>"));
                    case "login.cgi":
                        return Login(form);
                    case "configuration.cgi":
                        return Page(Configuration());
                    case "getTcp.cgi":
                        return Page(Tcp(request.LocalEndPoint.Address));
                    case "getSmb.cgi":
                        return Page(Html("SMB", InfoRows(
                            device.Text("WIM_ITEM_SMB"), "Active",
                            device.Text("WIM_ITEM_SMB_PORT_NO"), "445",
                            device.Text("WIM_ITEM_SMB_V2V3"), "Active")));
                    default:
                        return NotFound();
                }
            }

            // Login-protected pages.
            string token = First(form, "wimToken") ?? First(query, "wimToken") ?? First(query, "_");
            Session session = device.FindSession(SessionIds(request), token);
            if (session == null)
            {
                return Page(Html("Logout", "<form name=\"form1\" method=\"post\" action=\"authForm.cgi\">"
                    + "<input type=\"hidden\" name=\"messageID\" value=\"AUTOLOGOUT\"></form><p>You have been logged out.</p>"));
            }
            string cookie = SessionCookie(session);
            switch (page)
            {
                case "getAdminAuthenticationManager.cgi":
                    return Page(Html("Administrator Authentication", "<form name=\"form1\" method=\"post\" action=\"setAdminAuthenticationManager.cgi\">"
                        + "<input type=\"radio\" name=\"isMachineAuthentication\" value=\"true\"" + (device.MachineAuthentication ? " checked" : "") + "> On "
                        + "<input type=\"radio\" name=\"isMachineAuthentication\" value=\"false\"" + (device.MachineAuthentication ? "" : " checked") + "> Off</form>"));
                case "webFirmwareUpdate.cgi":
                    return Page(Html("Firmware Update", InfoRows(
                        device.Text("WIM_ITEM_SCANNER"), device.ScannerFirmware,
                        device.Text("WIM_ITEM_ANIMATION"), "Off")));
                case "logout.cgi":
                    device.Sessions.Remove(session.Id);
                    return Page(Html("Logout", "<p>Logged out.</p>"));
                case "adrsList.cgi":
                    if (request.HttpMethod == "GET")
                    {
                        Reply list = First(query, "modeIn") == "LALL"
                            ? Page(ListAll(session)) : Page(ListPage(session, device.Entries.Values.ToList(), 1, 10));
                        list.SetCookie = cookie;
                        return list;
                    }
                    return ListSearch(session, form);
                case "adrsListLoadEntry.cgi":
                    return LoadEntry(query);
                case "adrsGetUser.cgi":
                    return Page(Html("Address Book", "<form name=\"form1\" method=\"post\" action=\"adrsSetUser.cgi\">"
                        + "<input type=\"hidden\" name=\"wimToken\" value=\"" + session.Token + "\">"
                        + "<input type=\"hidden\" name=\"entryIndexIn\" value=\"" + device.NextFreeIndex().ToString("00000") + "\"></form>"));
                case "adrsEditPassword.cgi":
                    return EditPassword(session, form);
                case "adrsSetUser.cgi":
                    return SetUser(session, form);
                case "adrsMaintenance.cgi":
                    return Page(Maintenance(session));
                case "adrsSetMainte.cgi":
                    return SetMaintenance(form);
                case "adrsGetUserWizard.cgi":
                    return GetUserWizard(session, form);
                case "adrsSetUserWizard.cgi":
                    return SetUserWizard(session, form);
                default:
                    return NotFound();
            }
        }

        private Reply Login(List<KeyValuePair<string, string>> form)
        {
            if (DecodeBase64(First(form, "userid")) != device.AdminName || DecodeBase64(First(form, "password")) != device.AdminPassword)
            {
                return Page(Html("Login", "<script type=\"text/javascript\">alert(\"Authentication has failed.\");</script>"));
            }
            Session session = device.NewSession();
            Reply reply = Page(Html(device.ModelName, SuccessForm() + "<p>Logged in.</p>"));
            reply.SetCookie = SessionCookie(session);
            return reply;
        }

        /// <summary>adrsList.cgi?modeIn=LALL: token, counts and the displayed columns' titles.</summary>
        private string ListAll(Session session)
        {
            var body = new StringBuilder(MessageFrame());
            body.Append("<form name=\"listAllForm\" method=\"post\" action=\"adrsList.cgi\"><input type=\"hidden\" name=\"wimToken\" value=\"")
                .Append(session.Token).Append("\"><input type=\"hidden\" name=\"modeIn\" value=\"LALL\"></form>\n");
            body.Append("<div>Users <span id=\"span_numOfUsers\">").Append(device.Entries.Count)
                .Append("</span> Groups <span id=\"span_numOfGroups\">0</span></div>\n");
            body.Append("<div id=\"ReportListArea\"><div><div>\n<table class=\"adTable mgn-B1e\"><tbody>\n");
            foreach (Column column in device.Displayed)
            {
                body.Append("<th><div><a>").Append(Escape(column.Title)).Append("</a></div></th>\n");
            }
            body.Append("</tbody></table>\n</div></div></div>");
            return Html("Address Book", body.ToString());
        }

        /// <summary>adrsList.cgi list page: token, user count, search items and one page of the matches.</summary>
        private string ListPage(Session session, List<Entry> matches, int page, int perPage)
        {
            List<Column> columns = device.Displayed;
            int pages = Math.Max(1, (matches.Count + perPage - 1) / perPage);
            page = Math.Min(Math.Max(page, 1), pages);
            var body = new StringBuilder(MessageFrame());
            body.Append("<form name=\"commandForm\" method=\"post\" action=\"adrsList.cgi\"><input type=\"hidden\" name=\"wimToken\" value=\"")
                .Append(session.Token).Append("\"></form>\n");
            body.Append("<table><tr><td nowrap>").Append(Escape(device.Text("WIM_ITEM_REGISTERED_USERS"))).Append("</td><td nowrap>")
                .Append(device.Entries.Count).Append("</td></tr></table>\n");
            body.Append("<form name=\"searchForm\"><select name=\"searchItemIn\">")
                .Append("<option value=\"SEARCH_INDEX_O\">").Append(Escape(device.Text("ADDRESSBOOK_REGISTRATION_NO_NAME"))).Append("</option>")
                .Append("<option value=\"SEARCH_NAME_O\">").Append(Escape(device.Text("ADDRESSBOOK_NAME"))).Append("</option>")
                .Append("<option value=\"SEARCH_FOLDER_O\">").Append(Escape(device.Text("ADDRESSBOOK_FOLDER"))).Append("</option>")
                .Append("</select></form>\n");
            body.Append("<form name=\"mainForm\" method=\"post\" action=\"adrsList.cgi\">\n<input type=\"hidden\" name=\"wimToken\" value=\"")
                .Append(session.Token).Append("\">\n<input type=\"hidden\" name=\"totalCount\" value=\"").Append(matches.Count).Append("\">\n");
            body.Append("<table>\n<tr><td></td></tr>\n<tr><td></td></tr>\n<tr><td></td></tr>\n")
                .Append("<tr><td><table><tr><td><table><tr><td><table><tr><td>&lt;&lt;</td><td>&lt;</td><td>&gt;</td><td>&gt;&gt;</td><td>")
                .Append(page).Append("</td><td>/</td><td>").Append(pages).Append("</td></tr></table></td></tr></table></td></tr></table></td></tr>\n</table>\n");
            body.Append("<table class=\"reportListCommon\">\n<tr class=\"listHeader\">");
            foreach (Column column in columns)
            {
                body.Append("<td><div class=\"listTitle\"><font>").Append(Escape(column.Title)).Append("</font></div></td>");
            }
            body.Append("</tr>\n");
            foreach (Entry entry in matches.Skip((page - 1) * perPage).Take(perPage))
            {
                body.Append("<tr>");
                foreach (Column column in columns)
                {
                    string value = column.Value(entry);
                    if (column.Id == "LASTUSED_LH")
                    {
                        value = value.Contains("#") ? value.Substring(value.IndexOf('#') + 1) : value;
                    }
                    else if (value.Length == 0 && (column.Id == "READNAME_LH" || column.Id == "FOLDER_LH"))
                    {
                        value = " ---";
                    }
                    else if (column.Id == "FOLDER_LH")
                    {
                        // The list cells carry the path escaped as in the page's scripts.
                        value = value.Replace("\\", "\\\\");
                    }
                    body.Append("<td>").Append(Escape(value)).Append("</td>");
                }
                body.Append("</tr>\n");
            }
            body.Append("</table>\n</form>");
            return Html("Address Book", body.ToString());
        }

        /// <summary>adrsList.cgi POST: a search (or just a page) of the list, 0 meaning page 1.</summary>
        private Reply ListSearch(Session session, List<KeyValuePair<string, string>> form)
        {
            List<Entry> matches = First(form, "searchSpecifyModeIn") == "NONE"
                ? device.Entries.Values.ToList()
                : device.Search(First(form, "searchItemIn"), First(form, "searchDataIn"));
            int perPage;
            if (!int.TryParse(First(form, "listCountIn"), out perPage) || perPage <= 0)
            {
                perPage = 10;
            }
            int page;
            int.TryParse(First(form, "pageNumberIn"), out page);
            return Page(ListPage(session, matches, page, perPage));
        }

        /// <summary>adrsListLoadEntry.cgi: one page of the whole list as a JavaScript array.</summary>
        private Reply LoadEntry(List<KeyValuePair<string, string>> query)
        {
            int perPage, page;
            if (!int.TryParse(First(query, "listCountIn"), out perPage) || perPage <= 0)
            {
                perPage = 20;
            }
            if (!int.TryParse(First(query, "getCountIn"), out page) || page <= 0)
            {
                page = 1;
            }
            var rows = device.Entries.Values.Skip((page - 1) * perPage).Take(perPage).Select(EntryRow).ToList();
            return new Reply { Type = "text/plain", Body = rows.Count == 0 ? "[]" : "[" + string.Join(",", rows) + "]" };
        }

        /// <summary>One entry as a JavaScript array of its displayed columns' strings.</summary>
        private string EntryRow(Entry entry)
        {
            return "[" + string.Join(",", device.Displayed.Select(c => "'" + c.Value(entry).Replace("\\", "\\\\").Replace("'", "\\'") + "'")) + "]";
        }

        private Reply EditPassword(Session session, List<KeyValuePair<string, string>> form)
        {
            string password = DecodeBase64(First(form, "passwordIn"));
            if (password != DecodeBase64(First(form, "passwordConfirmIn")))
            {
                return Page(FailPage(device.MessageTable[2].Value));
            }
            session.PendingPassword = password;
            return Page(Html("Address Book", SuccessForm()));
        }

        /// <summary>adrsSetUser.cgi: adds a folder entry; answers it as a one-row list.</summary>
        private Reply SetUser(Session session, List<KeyValuePair<string, string>> form)
        {
            int index;
            List<string> tags = All(form, "entryTagInfoIn");
            var entry = new Entry
            {
                Name = First(form, "entryNameIn") ?? string.Empty,
                ReadName = First(form, "entryReadNameIn") ?? string.Empty,
                DisplayName = First(form, "entryDisplayNameIn") ?? string.Empty,
                FolderPath = First(form, "folderPathNameIn") ?? string.Empty,
                FolderUser = First(form, "folderAuthUserNameIn") ?? string.Empty,
                FolderPassword = session.PendingPassword ?? string.Empty,
            };
            if (!int.TryParse(First(form, "entryIndexIn"), out index) || index < 1 || index > Device.MaxIndex
                || entry.Name.Length == 0 || !entry.FolderPath.StartsWith(@"\\") || tags.Count != 4 || !ParseTags(tags, entry))
            {
                return Page(ErrorPage(device.MessageTable[2].Value));
            }
            if (device.Entries.ContainsKey(index))
            {
                return Page(ErrorPage(device.MessageTable[1].Value));
            }
            entry.Index = index;
            device.Add(entry);
            session.PendingPassword = null;
            return new Reply { Type = "text/plain", Body = "[" + EntryRow(entry) + "]" };
        }

        /// <summary>adrsMaintenance.cgi: the list's display items (li with a class = displayed).</summary>
        private string Maintenance(Session session)
        {
            var body = new StringBuilder("<form name=\"setForm\" method=\"post\" action=\"adrsSetMainte.cgi\">\n");
            body.Append("<input type=\"hidden\" name=\"wimToken\" value=\"").Append(session.Token).Append("\">\n");
            body.Append("<input type=\"hidden\" name=\"mode\" value=\"DISPITEM\">\n");
            foreach (string value in new[] { "ON_O", "OFF_O" })
            {
                body.Append("<input type=\"radio\" name=\"autoDeleteSettingIn\" value=\"").Append(value).Append("\"")
                    .Append(device.AutoDelete == value ? " checked" : "").Append("> ").Append(value == "ON_O" ? "On" : "Off").Append("\n");
            }
            body.Append("<ul id=\"dispHeaderBox\">");
            foreach (Column column in device.AllColumns)
            {
                body.Append("<li").Append(device.Shown.Contains(column.Id) ? " class=\"on\"" : "").Append(" id=\"").Append(column.Id).Append("\">")
                    .Append(Escape(column.Title)).Append("</li>");
            }
            body.Append("</ul>\n</form>");
            return Html("Address Book Maintenance", body.ToString());
        }

        private Reply SetMaintenance(List<KeyValuePair<string, string>> form)
        {
            List<string> shown = All(form, "adrsListShowHeaders");
            if (First(form, "mode") != "DISPITEM" || shown.Count == 0 || shown.Any(id => device.AllColumns.All(c => c.Id != id)))
            {
                return Page(FailPage(device.MessageTable[2].Value));
            }
            device.Shown.Clear();
            device.Shown.UnionWith(shown);
            device.AutoDelete = First(form, "autoDeleteSettingIn") ?? device.AutoDelete;
            return Page(Html("Address Book Maintenance", SuccessForm()));
        }

        /// <summary>
        /// adrsGetUserWizard.cgi: one entry for editing, as a form of hidden inputs named like the
        /// edit fields (read by AddressBookListControl.GetAddressBookInfo):
        /// entryIndexIn (5 digits), entryNameIn, entryReadNameIn, entryDisplayNameIn,
        /// entryTagInfoIn x4 (headlines 1-3, 1-based; then frequent 1 = add, 2 = not),
        /// folderPathNameIn (plain UNC), folderAuthUserNameIn; values HTML-escaped, no password.
        /// The entry becomes the session's edit target for adrsSetUserWizard.cgi.
        /// </summary>
        private Reply GetUserWizard(Session session, List<KeyValuePair<string, string>> form)
        {
            int index;
            if (!int.TryParse(First(form, "entryIndexIn"), out index) || !device.Entries.ContainsKey(index))
            {
                return Page(FailPage("The specified destination does not exist."));
            }
            Entry entry = device.Entries[index];
            session.EditTarget = index;
            session.Staged = entry.Copy();
            session.BaseStaged = session.FolderStaged = false;
            var body = new StringBuilder("<form name=\"userWizardForm\" method=\"post\" action=\"adrsSetUserWizard.cgi\">\n");
            Action<string, string> input = (name, value) =>
                body.Append("<input type=\"hidden\" name=\"").Append(name).Append("\" value=\"").Append(Escape(value)).Append("\">\n");
            input("entryIndexIn", entry.Index.ToString("00000"));
            input("entryNameIn", entry.Name);
            input("entryReadNameIn", entry.ReadName);
            input("entryDisplayNameIn", entry.DisplayName);
            foreach (int tag in entry.Tags)
            {
                input("entryTagInfoIn", tag.ToString());
            }
            input("folderPathNameIn", entry.FolderPath);
            input("folderAuthUserNameIn", entry.FolderUser);
            body.Append("</form>");
            return Page(Html("Address Book", body.ToString()));
        }

        /// <summary>
        /// adrsSetUserWizard.cgi: BASE and FOLDER stage the edit and answer [code] or
        /// [code,item] (code = position in the message table); CONFIRM applies it and answers the
        /// entry as a one-row list.
        /// </summary>
        private Reply SetUserWizard(Session session, List<KeyValuePair<string, string>> form)
        {
            const string done = "[0]";
            const string inUse = "[1]";
            string invalid = "[2,{0}]";
            if (session.EditTarget == 0 || !device.Entries.ContainsKey(session.EditTarget))
            {
                return Text(string.Format(invalid, device.Text("ADDRESSBOOK_REGISTRATION_NO_NAME")));
            }
            Entry staged = session.Staged;
            switch (First(form, "step"))
            {
                case "BASE":
                    int index;
                    if (!int.TryParse(First(form, "entryIndexIn"), out index) || index < 1 || index > Device.MaxIndex)
                    {
                        return Text(string.Format(invalid, device.Text("ADDRESSBOOK_REGISTRATION_NO_NAME")));
                    }
                    if (index != session.EditTarget && device.Entries.ContainsKey(index))
                    {
                        return Text(inUse);
                    }
                    string name = First(form, "entryNameIn") ?? string.Empty;
                    if (name.Length == 0)
                    {
                        return Text(string.Format(invalid, device.Text("ADDRESSBOOK_NAME")));
                    }
                    List<string> tags = All(form, "entryTagInfoIn");
                    if (tags.Count != 4 || !ParseTags(tags, staged))
                    {
                        return Text(string.Format(invalid, device.Text("ADDRESSBOOK_INDEX_NAME")));
                    }
                    staged.Index = index;
                    staged.Name = name;
                    staged.ReadName = First(form, "entryReadNameIn") ?? string.Empty;
                    staged.DisplayName = First(form, "entryDisplayNameIn") ?? string.Empty;
                    session.BaseStaged = true;
                    return Text(done);
                case "FOLDER":
                    string path = First(form, "folderPathNameIn") ?? string.Empty;
                    if (!path.StartsWith(@"\\"))
                    {
                        return Text(string.Format(invalid, device.Text("ADDRESSBOOK_FOLDER")));
                    }
                    if (First(form, "folderPasswordUpdateIn") == "ACCOUNTPWD_ON_RB")
                    {
                        string password = DecodeBase64(First(form, "folderPasswordIn"));
                        if (password != DecodeBase64(First(form, "folderPasswordConfirmIn")))
                        {
                            return Text(string.Format(invalid, device.Text("ADDRESSBOOK_FOLDER")));
                        }
                        staged.FolderPassword = password;
                    }
                    staged.FolderPath = path;
                    staged.FolderUser = First(form, "folderAuthUserNameIn") ?? string.Empty;
                    session.FolderStaged = true;
                    return Text(done);
                case "CONFIRM":
                    List<string> steps = All(form, "stepListIn");
                    if ((steps.Contains("BASE") && !session.BaseStaged) || (steps.Contains("FOLDER") && !session.FolderStaged))
                    {
                        return Page(FailPage(device.MessageTable[2].Value));
                    }
                    if (staged.Index != session.EditTarget && device.Entries.ContainsKey(staged.Index))
                    {
                        return Page(FailPage(device.MessageTable[1].Value));
                    }
                    device.Entries.Remove(session.EditTarget);
                    device.Add(staged);
                    session.EditTarget = 0;
                    session.Staged = null;
                    return new Reply { Type = "text/plain", Body = "[" + EntryRow(staged) + "]" };
                default:
                    return Text(string.Format(invalid, "step"));
            }
        }

        /// <summary>configuration.cgi: the device name row and the system values.</summary>
        private string Configuration()
        {
            return Html("Configuration",
                "<table><tr class=\"staticProp\"><td>Device Name</td><td>:</td><td></td><td>" + Escape(device.ModelName) + "</td></tr></table>\n"
                + InfoRows(
                    device.Text("WIM_ITEM_MODEL_NAME"), device.ModelName,
                    device.Text("WIM_ITEM_SYSTEM_COPY"), "Supported",
                    device.Text("WIM_ITEM_NETWORK_SUPPORT"), "Supported",
                    device.Text("WIM_ITEM_WEB_SUPPORT"), "Supported"));
        }

        /// <summary>getTcp.cgi: the address the request came in on and its interface's settings.</summary>
        private string Tcp(IPAddress address)
        {
            string mask = "0.0.0.0";
            string gateway = "0.0.0.0";
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                IPInterfaceProperties properties = ni.GetIPProperties();
                UnicastIPAddressInformation unicast = properties.UnicastAddresses.FirstOrDefault(u => u.Address.Equals(address));
                if (unicast != null)
                {
                    mask = unicast.IPv4Mask.ToString();
                    GatewayIPAddressInformation first = properties.GatewayAddresses.FirstOrDefault();
                    gateway = first == null ? gateway : first.Address.ToString();
                }
            }
            string dns = device.Text("WIM_ITEM_DNS_SERVER");
            return Html("TCP/IP", InfoRows(
                device.Text("WIM_ITEM_NETBIOS_NAME"), device.NetBiosName,
                device.Text("WIM_ITEM_IPV4_ADDRESS"), address.ToString(),
                device.Text("TXT_MACHINE_INFO_04_13"), mask,
                device.Text("WIM_ITEM_DEFAULT_GATEWAY"), gateway,
                device.Text("WIM_ITEM_PRIMARY_WINS_SERVER"), "0.0.0.0",
                device.Text("WIN_ITEM_SECONDARY_WINS_SERVER"), "0.0.0.0",
                dns + "1", "0.0.0.0",
                dns + "2", "0.0.0.0",
                dns + "3", "0.0.0.0"));
        }

        /// <summary>Label/value rows, one cell per line: label, ":", value.</summary>
        private static string InfoRows(params string[] labelsAndValues)
        {
            var rows = new StringBuilder("<table>\n");
            for (int i = 0; i < labelsAndValues.Length; i += 2)
            {
                rows.Append("<tr>\n<td class=\"label\">").Append(Escape(labelsAndValues[i])).Append("</td>\n<td nowrap>:</td>\n<td nowrap>")
                    .Append(Escape(labelsAndValues[i + 1])).Append("</td>\n</tr>\n");
            }
            return rows.Append("</table>").ToString();
        }

        /// <summary>The message table every address book page carries.</summary>
        private string MessageFrame()
        {
            var frame = new StringBuilder("<div><div id=\"parentFrame\">\n");
            foreach (KeyValuePair<string, string> message in device.MessageTable)
            {
                frame.Append("<input type=\"hidden\" id=\"").Append(message.Key).Append("\" value=\"").Append(Escape(message.Value)).Append("\">\n");
            }
            return frame.Append("</div></div>\n").ToString();
        }

        /// <summary>A refused request: the message row alone.</summary>
        private static string FailPage(string message)
        {
            return Html("Error", "<form name=\"mainForm\"><table><tr class=\"responseMessage\"><td>" + Escape(message) + "</td></tr></table></form>");
        }

        /// <summary>adrsSetUser.cgi's error answer: an icon row, then the message row.</summary>
        private static string ErrorPage(string message)
        {
            return Html("Error", "<form name=\"mainForm\" method=\"post\" action=\"adrsSetUser.cgi\"><table>\n"
                + "<tr class=\"responseMessage\"><td nowrap align=\"left\" width=\"40\"><img src=\"/images/messageIconE.gif\" alt=\"\"></td><td>Error</td></tr>\n"
                + "<tr class=\"responseMessage\"><td>" + Escape(message) + "</td></tr>\n</table></form>");
        }

        private static string SuccessForm()
        {
            return "<form name=\"basicForm\"><input type=\"hidden\" name=\"returnValue\" value=\"SUCCESS\"></form>";
        }

        private static string Html(string title, string body)
        {
            return "<html><head><title>" + Escape(title) + "</title></head>\n<body>\n" + body + "\n</body></html>";
        }

        private static Reply Page(string html)
        {
            return new Reply { Body = html };
        }

        private static Reply Text(string text)
        {
            return new Reply { Type = "text/plain", Body = text };
        }

        private static Reply NotFound()
        {
            return new Reply { Status = 404, Body = Html("Not Found", "<p>Not Found</p>") };
        }

        private static bool ParseTags(List<string> tags, Entry entry)
        {
            var values = new int[4];
            for (int i = 0; i < 4; i++)
            {
                if (!int.TryParse(tags[i], out values[i]) || values[i] < 1)
                {
                    return false;
                }
            }
            entry.Tags = values;
            return true;
        }

        private static string SessionCookie(Session session)
        {
            return "risessionid=" + session.Id + "; path=/";
        }

        /// <summary>Every risessionid value in the Cookie headers, read leniently.</summary>
        private static IEnumerable<string> SessionIds(HttpListenerRequest request)
        {
            string[] headers = request.Headers.GetValues("Cookie") ?? new string[0];
            return headers.SelectMany(h => h.Split(';', ','))
                .Select(pair => pair.Split(new[] { '=' }, 2))
                .Where(pair => pair.Length == 2 && pair[0].Trim() == "risessionid")
                .Select(pair => pair[1].Trim()).ToList();
        }

        /// <summary>Form and query fields in order, duplicates and blanks kept.</summary>
        private static List<KeyValuePair<string, string>> ParseForm(string text)
        {
            var fields = new List<KeyValuePair<string, string>>();
            foreach (string part in text.Split('&'))
            {
                if (part.Length == 0)
                {
                    continue;
                }
                int equals = part.IndexOf('=');
                string name = equals < 0 ? part : part.Substring(0, equals);
                string value = equals < 0 ? string.Empty : part.Substring(equals + 1);
                fields.Add(new KeyValuePair<string, string>(
                    Uri.UnescapeDataString(name.Replace('+', ' ')), Uri.UnescapeDataString(value.Replace('+', ' '))));
            }
            return fields;
        }

        private static string First(List<KeyValuePair<string, string>> fields, string name)
        {
            return fields.Where(f => f.Key == name).Select(f => f.Value).FirstOrDefault();
        }

        private static List<string> All(List<KeyValuePair<string, string>> fields, string name)
        {
            return fields.Where(f => f.Key == name).Select(f => f.Value).ToList();
        }

        /// <summary>Base64 of Shift_JIS text, as the program sends user names and passwords.</summary>
        private static string DecodeBase64(string value)
        {
            try
            {
                return Encoding.GetEncoding("shift_jis").GetString(Convert.FromBase64String(value ?? string.Empty));
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private static string Escape(string text)
        {
            return WebUtility.HtmlEncode(text);
        }
    }
}
