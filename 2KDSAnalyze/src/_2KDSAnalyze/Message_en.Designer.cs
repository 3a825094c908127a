namespace _2KDSAnalyze
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Message_en
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Message_en()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("_2KDSAnalyze.Message-en", typeof(Message_en).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        internal static string ConfigRigthParam
        {
            get
            {
                return ResourceManager.GetString("ConfigRigthParam", resourceCulture);
            }
        }
        internal static string HasBeenRegistered
        {
            get
            {
                return ResourceManager.GetString("HasBeenRegistered", resourceCulture);
            }
        }
        internal static string IntermediateFreqOut
        {
            get
            {
                return ResourceManager.GetString("IntermediateFreqOut", resourceCulture);
            }
        }
        internal static string IsDmaExist
        {
            get
            {
                return ResourceManager.GetString("IsDmaExist", resourceCulture);
            }
        }
        internal static string IsDmaRunning
        {
            get
            {
                return ResourceManager.GetString("IsDmaRunning", resourceCulture);
            }
        }
        internal static string IsRigester
        {
            get
            {
                return ResourceManager.GetString("IsRigester", resourceCulture);
            }
        }
        internal static string LicenseInvalid
        {
            get
            {
                return ResourceManager.GetString("LicenseInvalid", resourceCulture);
            }
        }
        internal static string Message1
        {
            get
            {
                return ResourceManager.GetString("Message1", resourceCulture);
            }
        }
        internal static string Message2
        {
            get
            {
                return ResourceManager.GetString("Message2", resourceCulture);
            }
        }
        internal static string Message3
        {
            get
            {
                return ResourceManager.GetString("Message3", resourceCulture);
            }
        }
        internal static string Message4
        {
            get
            {
                return ResourceManager.GetString("Message4", resourceCulture);
            }
        }
        internal static string Message5
        {
            get
            {
                return ResourceManager.GetString("Message5", resourceCulture);
            }
        }
        internal static string MessageButton0
        {
            get
            {
                return ResourceManager.GetString("MessageButton0", resourceCulture);
            }
        }
        internal static string MessageButton1
        {
            get
            {
                return ResourceManager.GetString("MessageButton1", resourceCulture);
            }
        }
        internal static string MessageButton2
        {
            get
            {
                return ResourceManager.GetString("MessageButton2", resourceCulture);
            }
        }
        internal static string NoRegisterMachine
        {
            get
            {
                return ResourceManager.GetString("NoRegisterMachine", resourceCulture);
            }
        }
        internal static string NotDetectDSA
        {
            get
            {
                return ResourceManager.GetString("NotDetectDSA", resourceCulture);
            }
        }
        internal static string PAInvalid
        {
            get
            {
                return ResourceManager.GetString("PAInvalid", resourceCulture);
            }
        }
        internal static string PermissionInvalid
        {
            get
            {
                return ResourceManager.GetString("PermissionInvalid", resourceCulture);
            }
        }
        internal static string RefSymbolInvalid
        {
            get
            {
                return ResourceManager.GetString("RefSymbolInvalid", resourceCulture);
            }
        }
        internal static string RigsterSuccess
        {
            get
            {
                return ResourceManager.GetString("RigsterSuccess", resourceCulture);
            }
        }
        internal static string TimeOut
        {
            get
            {
                return ResourceManager.GetString("TimeOut", resourceCulture);
            }
        }
    }
}
