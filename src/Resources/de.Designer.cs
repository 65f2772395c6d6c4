//------------------------------------------------------------------------------
// The strongly typed resource class for the texts. It has only the ResourceManager member: the
// texts are looked up by key through GlobalVars.getTranslatedText.
// The resources come from Resources/de.resx, embedded as
// Real_Ear_Training_PC.Resources.de.resources.
//------------------------------------------------------------------------------

namespace Real_Ear_Training_PC.Resources {
    using System;


    /// <summary>
    ///   A resource class for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class de {

        private static global::System.Resources.ResourceManager resourceMan;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal de() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Real_Ear_Training_PC.Resources.de", typeof(de).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
    }
}
