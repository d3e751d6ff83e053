namespace SearchIndexCreator.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SearchIndexCreator.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string BreakMark {
            get {
                return ResourceManager.GetString("BreakMark", resourceCulture);
            }
        }
        internal static string ContentsTypeNameFAQ {
            get {
                return ResourceManager.GetString("ContentsTypeNameFAQ", resourceCulture);
            }
        }
        internal static string DirectoryContents {
            get {
                return ResourceManager.GetString("DirectoryContents", resourceCulture);
            }
        }
        internal static string DirectorySearch {
            get {
                return ResourceManager.GetString("DirectorySearch", resourceCulture);
            }
        }
        internal static string DirectoryTOC {
            get {
                return ResourceManager.GetString("DirectoryTOC", resourceCulture);
            }
        }
        internal static string DirectoryWork {
            get {
                return ResourceManager.GetString("DirectoryWork", resourceCulture);
            }
        }
        internal static string ElementIDBody {
            get {
                return ResourceManager.GetString("ElementIDBody", resourceCulture);
            }
        }
        internal static string ElementIDContents {
            get {
                return ResourceManager.GetString("ElementIDContents", resourceCulture);
            }
        }
        internal static string ElementIDTitle {
            get {
                return ResourceManager.GetString("ElementIDTitle", resourceCulture);
            }
        }
        internal static string ErrorMessageCantCreateSearchJSON {
            get {
                return ResourceManager.GetString("ErrorMessageCantCreateSearchJSON", resourceCulture);
            }
        }
        internal static string ErrorMessageDirectoryCopyFailed {
            get {
                return ResourceManager.GetString("ErrorMessageDirectoryCopyFailed", resourceCulture);
            }
        }
        internal static string ErrorMessageDirectoryNotExist {
            get {
                return ResourceManager.GetString("ErrorMessageDirectoryNotExist", resourceCulture);
            }
        }
        internal static string ErrorMessageNoTargetFile {
            get {
                return ResourceManager.GetString("ErrorMessageNoTargetFile", resourceCulture);
            }
        }
        internal static string ErrorMessageNoTargetFolder {
            get {
                return ResourceManager.GetString("ErrorMessageNoTargetFolder", resourceCulture);
            }
        }
        internal static string ExtensionHTML {
            get {
                return ResourceManager.GetString("ExtensionHTML", resourceCulture);
            }
        }
        internal static string FileNameASideHTML {
            get {
                return ResourceManager.GetString("FileNameASideHTML", resourceCulture);
            }
        }
        internal static string FileNameASideV2HTML {
            get {
                return ResourceManager.GetString("FileNameASideV2HTML", resourceCulture);
            }
        }
        internal static string FileNameFooterHTML {
            get {
                return ResourceManager.GetString("FileNameFooterHTML", resourceCulture);
            }
        }
        internal static string FileNameGNavHTML {
            get {
                return ResourceManager.GetString("FileNameGNavHTML", resourceCulture);
            }
        }
        internal static string FileNameHeaderHTML {
            get {
                return ResourceManager.GetString("FileNameHeaderHTML", resourceCulture);
            }
        }
        internal static string FileNameIndexHTML {
            get {
                return ResourceManager.GetString("FileNameIndexHTML", resourceCulture);
            }
        }
        internal static string FileNamePatternHTML {
            get {
                return ResourceManager.GetString("FileNamePatternHTML", resourceCulture);
            }
        }
        internal static string FileNameProof {
            get {
                return ResourceManager.GetString("FileNameProof", resourceCulture);
            }
        }
        internal static string HeaddingTag1 {
            get {
                return ResourceManager.GetString("HeaddingTag1", resourceCulture);
            }
        }
        internal static string HeaddingTag2 {
            get {
                return ResourceManager.GetString("HeaddingTag2", resourceCulture);
            }
        }
        internal static string HeaddingTag3 {
            get {
                return ResourceManager.GetString("HeaddingTag3", resourceCulture);
            }
        }
        internal static string HeaddingTag4 {
            get {
                return ResourceManager.GetString("HeaddingTag4", resourceCulture);
            }
        }
        internal static string HTMLAttributeNameClass {
            get {
                return ResourceManager.GetString("HTMLAttributeNameClass", resourceCulture);
            }
        }
        internal static string HTMLAttributeValueShortDescription {
            get {
                return ResourceManager.GetString("HTMLAttributeValueShortDescription", resourceCulture);
            }
        }
        internal static string HTMLAttributeValueZType {
            get {
                return ResourceManager.GetString("HTMLAttributeValueZType", resourceCulture);
            }
        }
        internal static string HTMLTagNameDIV {
            get {
                return ResourceManager.GetString("HTMLTagNameDIV", resourceCulture);
            }
        }
        internal static string JSONAttributeNameBody {
            get {
                return ResourceManager.GetString("JSONAttributeNameBody", resourceCulture);
            }
        }
        internal static string JSONAttributeNameDescription {
            get {
                return ResourceManager.GetString("JSONAttributeNameDescription", resourceCulture);
            }
        }
        internal static string JSONAttributeNameFAQ {
            get {
                return ResourceManager.GetString("JSONAttributeNameFAQ", resourceCulture);
            }
        }
        internal static string JSONAttributeNameTitle {
            get {
                return ResourceManager.GetString("JSONAttributeNameTitle", resourceCulture);
            }
        }
        internal static string JSONAttributeNameTocID {
            get {
                return ResourceManager.GetString("JSONAttributeNameTocID", resourceCulture);
            }
        }
        internal static string JSONAttributeValueFAQ {
            get {
                return ResourceManager.GetString("JSONAttributeValueFAQ", resourceCulture);
            }
        }
        internal static string JSONAttributeValueNotFAQ {
            get {
                return ResourceManager.GetString("JSONAttributeValueNotFAQ", resourceCulture);
            }
        }
        internal static string MessageBoxCaption {
            get {
                return ResourceManager.GetString("MessageBoxCaption", resourceCulture);
            }
        }
        internal static string MessageComplete {
            get {
                return ResourceManager.GetString("MessageComplete", resourceCulture);
            }
        }
        internal static string MessageCompleteWithWorning {
            get {
                return ResourceManager.GetString("MessageCompleteWithWorning", resourceCulture);
            }
        }
        internal static string OutputFileName {
            get {
                return ResourceManager.GetString("OutputFileName", resourceCulture);
            }
        }
        internal static string SearchJSONEnd {
            get {
                return ResourceManager.GetString("SearchJSONEnd", resourceCulture);
            }
        }
        internal static string SearchJSONStart {
            get {
                return ResourceManager.GetString("SearchJSONStart", resourceCulture);
            }
        }
    }
}
