// Stands in for the state of the network multifunction device CreateFolder configures: its
// address book, the list's display items, the administrator account, the web sessions and the
// values its information pages show. Everything lives in memory for the life of the process.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;

namespace DeviceStandIn
{
    /// <summary>One address book entry (a folder destination).</summary>
    internal sealed class Entry
    {
        public int Index;
        public string Name = string.Empty;
        public string ReadName = string.Empty;
        public string DisplayName = string.Empty;
        /// <summary>Headlines 1-3 (1-based, 1 = none) and the frequent flag (1 = add, 2 = not).</summary>
        public int[] Tags = { 1, 1, 1, 2 };
        public string FolderPath = string.Empty;
        public string FolderUser = string.Empty;
        public string FolderPassword = string.Empty;
        /// <summary>"sortkey#shown text", or empty when never used.</summary>
        public string LastUsed = string.Empty;

        public Entry Copy()
        {
            var copy = (Entry)MemberwiseClone();
            copy.Tags = (int[])Tags.Clone();
            return copy;
        }
    }

    /// <summary>A column of the address book list; Id is the display item id.</summary>
    internal sealed class Column
    {
        public string Id;
        public string Title;
        public Func<Entry, string> Value;
    }

    /// <summary>A logged-in web session and what its pages left pending.</summary>
    internal sealed class Session
    {
        public string Id;
        public string Token;
        public DateTime Created;
        public DateTime LastUsed;
        /// <summary>Folder password from adrsEditPassword.cgi for the next adrsSetUser.cgi.</summary>
        public string PendingPassword;
        /// <summary>Entry chosen by adrsGetUserWizard.cgi (0 = none) and its staged edit.</summary>
        public int EditTarget;
        public Entry Staged;
        public bool BaseStaged;
        public bool FolderStaged;
    }

    internal sealed class Device
    {
        public const int MaxIndex = 50000;
        private static readonly TimeSpan SessionLifetime = TimeSpan.FromMinutes(30);
        private static readonly Random random = new Random();

        public readonly ResourceManager Texts;
        public readonly string PcAddress;

        // Fixed properties of this device.
        public readonly string ModelName = "FX 4200";
        public readonly string NetBiosName = "RNP00FX4200";
        public readonly string AdminName = "admin";
        public readonly string AdminPassword = string.Empty;
        public readonly bool MachineAuthentication = false;
        public readonly string ScannerFirmware = "1.02";

        /// <summary>Messages of the pages' message table; the position is the code the wizard pages answer.</summary>
        public readonly List<KeyValuePair<string, string>> MessageTable = new List<KeyValuePair<string, string>>
        {
            new KeyValuePair<string, string>("DONE_T", "The settings have been changed."),
            new KeyValuePair<string, string>("INDEX_E", "The specified registration number is already in use."),
            new KeyValuePair<string, string>("NGPARAM_WIZARD_E", "The entered value is not valid."),
        };

        public readonly SortedDictionary<int, Entry> Entries = new SortedDictionary<int, Entry>();
        /// <summary>Every list column in display order; Shown holds the ids currently displayed.</summary>
        public readonly List<Column> AllColumns;
        public readonly HashSet<string> Shown = new HashSet<string> { "INDEX_LH", "NAME_LH", "READNAME_LH", "LASTUSED_LH" };
        public string AutoDelete = "OFF_O";
        public readonly Dictionary<string, Session> Sessions = new Dictionary<string, Session>();

        public Device(ResourceManager texts, string pcAddress)
        {
            Texts = texts;
            PcAddress = pcAddress;
            AllColumns = new List<Column>
            {
                new Column { Id = "INDEX_LH", Title = Text("ADDRESSBOOK_REGISTRATION_NO_NAME"), Value = e => e.Index.ToString("00000") },
                new Column { Id = "NAME_LH", Title = Text("ADDRESSBOOK_NAME"), Value = e => e.Name },
                new Column { Id = "READNAME_LH", Title = Text("ADDRESSBOOK_INDEX_NAME"), Value = e => e.ReadName },
                new Column { Id = "LASTUSED_LH", Title = Text("ADDRESSBOOK_DATE_LAST_USED"), Value = e => e.LastUsed },
                new Column { Id = "FOLDER_LH", Title = Text("ADDRESSBOOK_FOLDER"), Value = e => e.FolderPath },
            };
            string pc = @"\\" + pcAddress + @"\";
            Add(new Entry { Index = 1, Name = "Scan", ReadName = "SCAN", DisplayName = "Scan", Tags = new[] { 2, 1, 1, 1 },
                FolderPath = pc + "scan", FolderUser = "scanuser", FolderPassword = "scan1234", LastUsed = "20240105093000#2024/01/05 09:30" });
            Add(new Entry { Index = 2, Name = "Sales", ReadName = "SALES", DisplayName = "Sales", Tags = new[] { 3, 1, 1, 2 },
                FolderPath = pc + "missing", FolderUser = "sales", FolderPassword = "sales123" });
            Add(new Entry { Index = 5, Name = "Office", ReadName = string.Empty, DisplayName = "Office",
                FolderPath = pc + "office", FolderUser = "office" });
        }

        public string SysDescr
        {
            get { return "RALVIRIX " + ModelName + " series 1.02 / RALVIRIX Network Printer / RALVIRIX Network Scanner"; }
        }

        /// <summary>The program's own string for a resource key (labels must match its parsers).</summary>
        public string Text(string key)
        {
            string text = Texts.GetString(key);
            if (text == null)
            {
                throw new InvalidOperationException("resource " + key + " is missing in the program");
            }
            return text;
        }

        public void Add(Entry entry)
        {
            Entries.Add(entry.Index, entry);
        }

        public List<Column> Displayed
        {
            get { return AllColumns.Where(c => Shown.Contains(c.Id)).ToList(); }
        }

        /// <summary>Lowest registration number not in use.</summary>
        public int NextFreeIndex()
        {
            int index = 1;
            while (Entries.ContainsKey(index))
            {
                index++;
            }
            return index;
        }

        /// <summary>
        /// Entries matching a list search: by exact registration number, or by a name or folder
        /// path containing the word (case-insensitive). No item or no word matches every entry.
        /// </summary>
        public List<Entry> Search(string item, string word)
        {
            if (string.IsNullOrEmpty(item) || string.IsNullOrEmpty(word))
            {
                return Entries.Values.ToList();
            }
            switch (item)
            {
                case "SEARCH_INDEX_O":
                    int index;
                    return int.TryParse(word, out index) && Entries.ContainsKey(index)
                        ? new List<Entry> { Entries[index] } : new List<Entry>();
                case "SEARCH_NAME_O":
                    return Entries.Values.Where(e => e.Name.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
                case "SEARCH_FOLDER_O":
                    return Entries.Values.Where(e => e.FolderPath.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
                default:
                    return new List<Entry>();
            }
        }

        public Session NewSession()
        {
            var session = new Session { Id = RandomText(16), Token = RandomText(20), Created = DateTime.UtcNow, LastUsed = DateTime.UtcNow };
            Sessions.Add(session.Id, session);
            return session;
        }

        /// <summary>
        /// The session among the presented cookie ids (the newest one, or the one owning
        /// <paramref name="token"/> when a token is given); null when none is live.
        /// </summary>
        public Session FindSession(IEnumerable<string> ids, string token)
        {
            DateTime now = DateTime.UtcNow;
            foreach (string expired in Sessions.Values.Where(s => now - s.LastUsed > SessionLifetime).Select(s => s.Id).ToList())
            {
                Sessions.Remove(expired);
            }
            Session found = ids.Where(id => Sessions.ContainsKey(id)).Select(id => Sessions[id])
                .Where(s => token == null || s.Token == token)
                .OrderByDescending(s => s.Created).FirstOrDefault();
            if (found != null)
            {
                found.LastUsed = now;
            }
            return found;
        }

        private static string RandomText(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            lock (random)
            {
                return new string(Enumerable.Range(0, length).Select(i => chars[random.Next(chars.Length)]).ToArray());
            }
        }
    }
}
