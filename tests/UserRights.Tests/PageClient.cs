using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace UserRights.Tests
{
    /// <summary>
    /// Drives the User Rights page over HTTP as a browser does: keeps the last answer's form fields and
    /// posts them back, with a changed list or box, a radio or list change as __EVENTTARGET, or a button.
    /// </summary>
    public sealed class PageClient
    {
        public const string Content = "ctl00$ContentPlaceHolder1$";
        public const string Toolbar = "ctl00$lblPageHEading$";

        private static readonly string Url = Environment.GetEnvironmentVariable("PAGE_URL") ?? "http://127.0.0.1:8080/Admin/AdminUserRights.aspx";
        private static readonly HttpClient http = new HttpClient();
        private Dictionary<string, string> fields;

        public string Html { get; private set; }

        public PageClient()
        {
            Answer(http.GetAsync(Url).Result);
        }

        /// <summary>Selects a list's value, a radio group's button or ticks a box (null unticks it), as the user would before a postback.</summary>
        public PageClient Set(string name, object value)
        {
            if (value == null) fields.Remove(Content + name); else fields[Content + name] = value.ToString();
            return this;
        }

        /// <summary>Posts back for an AutoPostBack list or radio button named by its control id.</summary>
        public PageClient Change(string id)
        {
            return Post(Content + id, null);
        }

        /// <summary>Clicks a toolbar button (Add, Edit, Save, Cancel) or the page's Fill Data.</summary>
        public PageClient Click(string button)
        {
            string name = button == "btnFillData" ? Content + button : Toolbar + button;
            return Post("", name);
        }

        private PageClient Post(string eventTarget, string button)
        {
            Dictionary<string, string> form = new Dictionary<string, string>(fields);
            form["__EVENTTARGET"] = eventTarget;
            if (button != null)
            {
                form[button] = "x";
            }
            Answer(http.PostAsync(Url, new FormUrlEncodedContent(form)).Result);
            return this;
        }

        private void Answer(HttpResponseMessage response)
        {
            Html = response.Content.ReadAsStringAsync().Result;
            if (!response.IsSuccessStatusCode)
            {
                throw new Exception(response.StatusCode + ": " + Html);
            }
            fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Html, "<input [^>]*>"))
            {
                Dictionary<string, string> a = Attributes(input.Value);
                string type = a.ContainsKey("type") ? a["type"] : "";
                if (!a.ContainsKey("name") || a.ContainsKey("disabled") || type == "submit")
                {
                    continue;
                }
                if (type == "hidden" || type == "text" || a.ContainsKey("checked"))
                {
                    fields[a["name"]] = a.ContainsKey("value") ? a["value"] : "on";
                }
            }
            foreach (Match select in Regex.Matches(Html, "<select [^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                Dictionary<string, string> a = Attributes(select.Value.Substring(0, select.Value.IndexOf('>') + 1));
                MatchCollection options = Regex.Matches(select.Groups[1].Value, "<option [^>]*>");
                Match chosen = options.Cast<Match>().FirstOrDefault(o => o.Value.Contains("selected=")) ?? options.Cast<Match>().FirstOrDefault();
                if (chosen != null)
                {
                    fields[a["name"]] = Attributes(chosen.Value)["value"];
                }
            }
        }

        /// <summary>Whether the box or radio button with this name (below the content placeholder) is checked, enabled or not.</summary>
        public bool Checked(string name, string value = null)
        {
            Match tag = Regex.Match(Html, "<input [^>]*name=\"" + Regex.Escape(Content + name) + "\"[^>]*" + (value == null ? "" : "value=\"" + value + "\"[^>]*") + ">");
            return tag.Value.Contains("checked=");
        }

        /// <summary>The menu names of the grid's rows.</summary>
        public string[] GridNames()
        {
            return Regex.Matches(Html, "grdUseright_ctl\\d+_Label3_\\d+\"[^>]*>([^<]*)<").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToArray();
        }

        /// <summary>The texts of a list's options.</summary>
        public string[] Options(string id)
        {
            Match select = Regex.Match(Html, "<select name=\"" + Regex.Escape(Content + id) + "\".*?</select>", RegexOptions.Singleline);
            return Regex.Matches(select.Value, "<option [^>]*>([^<]*)</option>").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToArray();
        }

        /// <summary>Whether the control with this id renders as disabled (a list as class aspNetDisabled).</summary>
        public bool Disabled(string id)
        {
            Match tag = Regex.Match(Html, "<(select|input)[^>]*id=\"ctl00_ContentPlaceHolder1_" + id + "\"[^>]*>");
            return tag.Value.Contains("disabled=\"disabled\"") || tag.Value.Contains("aspNetDisabled");
        }

        private static Dictionary<string, string> Attributes(string tag)
        {
            return Regex.Matches(tag, "([\\w:$-]+)=\"([^\"]*)\"").Cast<Match>()
                .GroupBy(m => m.Groups[1].Value).ToDictionary(g => g.Key, g => WebUtility.HtmlDecode(g.First().Groups[2].Value));
        }
    }
}
