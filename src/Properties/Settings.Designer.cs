namespace CreateFolder.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public string httpTimeout {
            get {
                return ((string)(this["httpTimeout"]));
            }
            set {
                this["httpTimeout"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"ht" +
            "tp://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLS" +
            "chema\">\r\n  <string>000C29,VMware</string>\r\n  <string>005056,VMware</string>\r" +
            "\n  <string>001C14,VMware</string>\r\n  <string>00155D,Hyper-V</string>\r\n  <str" +
            "ing>080027,VirtualBox</string>\r\n  <string>0A0027,VirtualBox</string>\r\n  <stri" +
            "ng>02004C,Npcap</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection ignoreMacAddress {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["ignoreMacAddress"]));
            }
            set {
                this["ignoreMacAddress"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("16")]
        public int userNameLength {
            get {
                return ((int)(this["userNameLength"]));
            }
            set {
                this["userNameLength"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("16")]
        public int userKeyDisplayLength {
            get {
                return ((int)(this["userKeyDisplayLength"]));
            }
            set {
                this["userKeyDisplayLength"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int userIndexLength {
            get {
                return ((int)(this["userIndexLength"]));
            }
            set {
                this["userIndexLength"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public int userPathLength {
            get {
                return ((int)(this["userPathLength"]));
            }
            set {
                this["userPathLength"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"ht" +
            "tp://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLS" +
            "chema\">\r\n  <string>IM C6000</string>\r\n  <string>IM C5500</string>\r\n  <string" +
            ">IM C5500A</string>\r\n  <string>IM C4500</string>\r\n  <string>IM C4500A</string>" +
            "\r\n  <string>IM C3500</string>\r\n  <string>IM C3000</string>\r\n  <string>IM C2500<" +
            "/string>\r\n  <string>IM C2000</string>\r\n  <string>IM 430F</string>\r\n  <string>I" +
            "P 500SF</string>\r\n  <string>MP C8003</string>\r\n  <string>MP C6503</string>\r\n  <s" +
            "tring>MP C8002</string>\r\n  <string>MP C6502</string>\r\n  <string>MP C6004</string" +
            ">\r\n  <string>MP C5504</string>\r\n  <string>MP C5504A</string>\r\n  <string>MP C4504<" +
            "/string>\r\n  <string>MP C4504A</string>\r\n  <string>MP C3504</string>\r\n  <string" +
            ">MP C3004</string>\r\n  <string>MP C2504</string>\r\n  <string>MP C6003</string>\r\n  " +
            "<string>MP C6003Z</string>\r\n  <string>MP C5503</string>\r\n  <string>MP C5503A</s" +
            "tring>\r\n  <string>MP C5503Z</string>\r\n  <string>MP C5503AZ</string>\r\n  <string>M" +
            "P C4503</string>\r\n  <string>MP C4503A</string>\r\n  <string>MP C4503Z</string>\r\n  " +
            "<string>MP C4503AZ</string>\r\n  <string>MP C3503</string>\r\n  <string>MP C3503Z</s" +
            "tring>\r\n  <string>MP C3003</string>\r\n  <string>MP C3003Z</string>\r\n  <string>MP " +
            "C2503</string>\r\n  <string>MP C2503Z</string>\r\n  <string>MP C1803</string>\r\n  <str" +
            "ing>MP C307</string>\r\n  <string>MP C306</string>\r\n  <string>MP C305SP</string>\r" +
            "\n  <string>MP C5002</string>\r\n  <string>MP C5002A</string>\r\n  <string>MP C4002</" +
            "string>\r\n  <string>MP C4002A</string>\r\n  <string>MP C3302</string>\r\n  <string>MP" +
            " C2802</string>\r\n  <string>MP C1800</string>\r\n  <string>MP 9003</string>\r\n  <stri" +
            "ng>MP 7503SP</string>\r\n  <string>MP 6503SP</string>\r\n  <string>MP 6055</string>\r" +
            "\n  <string>MP 5055</string>\r\n  <string>MP 4055</string>\r\n  <string>MP 3555</strin" +
            "g>\r\n  <string>MP 2555</string>\r\n  <string>MP 6054</string>\r\n  <string>MP 5054</" +
            "string>\r\n  <string>MP 4054</string>\r\n  <string>MP 3554</string>\r\n  <string>MP 25" +
            "54</string>\r\n  <string>MP 3353</string>\r\n  <string>MP 2553</string>\r\n  <string>M" +
            "P 1601</string>\r\n  <string>MP 1301</string>\r\n  <string>MP 401SPF</string>\r\n  <str" +
            "ing>SP 4510SF</string>\r\n  <string>MP 305+SPF</string>\r\n  <string>MP 9002</string>" +
            "\r\n  <string>MP 7502</string>\r\n  <string>MP 6002</string>\r\n  <string>MP 5002</str" +
            "ing>\r\n  <string>MP 4002</string>\r\n  <string>MP CW2201</string>\r\n  <string>MP CW12" +
            "01</string>\r\n  <string>MP CW2200</string>\r\n  <string>MP CW1200</string>\r\n  <str" +
            "ing>MP W8140</string>\r\n  <string>MP W7100</string>\r\n  <string>MP W6700</string>\r" +
            "\n  <string>MP W4002</string>\r\n  <string>MP W4001</string>\r\n  <string>Pro C7200S</" +
            "string>\r\n  <string>Pro C7210S</string>\r\n  <string>Pro C7100S</string>\r\n  <string" +
            ">Pro C7110S</string>\r\n  <string>Pro C5200S</string>\r\n  <string>Pro C5210S</string" +
            ">\r\n  <string>Pro C5100S</string>\r\n  <string>Pro C5110S</string>\r\n  <string>Pro 830" +
            "0S</string>\r\n  <string>Pro 8310S</string>\r\n  <string>Pro 8320S</string>\r\n  <strin" +
            "g>Pro 8220S</string>\r\n  <string>Pro 8210S</string>\r\n  <string>Pro 8200S</string>\r" +
            "\n  <string>Pro 8120S</string>\r\n  <string>Pro 8110S</string>\r\n  <string>Pro 8100S</" +
            "string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection machineSupported {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["machineSupported"]));
            }
            set {
                this["machineSupported"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int wim_search_length_limit_regNo {
            get {
                return ((int)(this["wim_search_length_limit_regNo"]));
            }
            set {
                this["wim_search_length_limit_regNo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int wim_search_length_limit_name {
            get {
                return ((int)(this["wim_search_length_limit_name"]));
            }
            set {
                this["wim_search_length_limit_name"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("128")]
        public int wim_search_length_limit_folder {
            get {
                return ((int)(this["wim_search_length_limit_folder"]));
            }
            set {
                this["wim_search_length_limit_folder"] = value;
            }
        }
    }
}
