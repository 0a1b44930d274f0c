//------------------------------------------------------------------------------
// Strongly typed access to the message strings in Resources.resx (and its ja satellite).
//------------------------------------------------------------------------------

namespace ASCOM.Chooser.Properties {


    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ASCOM.Chooser.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string msg_connectError {
            get {
                return ResourceManager.GetString("msg_connectError", resourceCulture);
            }
        }

        internal static string msg_camera {
            get {
                return ResourceManager.GetString("msg_camera", resourceCulture);
            }
        }

        internal static string msg_mount {
            get {
                return ResourceManager.GetString("msg_mount", resourceCulture);
            }
        }

        internal static string msg_focuser {
            get {
                return ResourceManager.GetString("msg_focuser", resourceCulture);
            }
        }

        internal static string msg_title {
            get {
                return ResourceManager.GetString("msg_title", resourceCulture);
            }
        }

        internal static string msg_connect {
            get {
                return ResourceManager.GetString("msg_connect", resourceCulture);
            }
        }

        internal static string msg_disconnect {
            get {
                return ResourceManager.GetString("msg_disconnect", resourceCulture);
            }
        }

        internal static string msg_RunSolver {
            get {
                return ResourceManager.GetString("msg_RunSolver", resourceCulture);
            }
        }

        internal static string msg_AbortSolver {
            get {
                return ResourceManager.GetString("msg_AbortSolver", resourceCulture);
            }
        }

        internal static string msg_SearchGuideStar {
            get {
                return ResourceManager.GetString("msg_SearchGuideStar", resourceCulture);
            }
        }

        internal static string msg_SearchEnd {
            get {
                return ResourceManager.GetString("msg_SearchEnd", resourceCulture);
            }
        }

        internal static string msg_cameraInfo {
            get {
                return ResourceManager.GetString("msg_cameraInfo", resourceCulture);
            }
        }

        internal static string msg_mountInfo {
            get {
                return ResourceManager.GetString("msg_mountInfo", resourceCulture);
            }
        }

        internal static string msg_noCamera {
            get {
                return ResourceManager.GetString("msg_noCamera", resourceCulture);
            }
        }

        internal static string msg_errorNotNumeric {
            get {
                return ResourceManager.GetString("msg_errorNotNumeric", resourceCulture);
            }
        }

        internal static string msg_SelectFolderASPS {
            get {
                return ResourceManager.GetString("msg_SelectFolderASPS", resourceCulture);
            }
        }

        internal static string msg_SelectFolderFITS {
            get {
                return ResourceManager.GetString("msg_SelectFolderFITS", resourceCulture);
            }
        }
    }
}
