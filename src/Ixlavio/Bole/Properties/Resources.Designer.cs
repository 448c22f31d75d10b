namespace Ixlavio.Bole.Properties
{
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0"), DebuggerNonUserCode, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    ResourceManager temp = new ResourceManager("Ixlavio.Bole.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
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

        internal static System.Drawing.Bitmap Abstand
        {
            get
            {
                object obj = ResourceManager.GetObject("Abstand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AddTableHS
        {
            get
            {
                object obj = ResourceManager.GetObject("AddTableHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bestetigen
        {
            get
            {
                object obj = ResourceManager.GetObject("Bestetigen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BetaErklaerung
        {
            get
            {
                object obj = ResourceManager.GetObject("BetaErklaerung", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BetaErklaerung1
        {
            get
            {
                object obj = ResourceManager.GetObject("BetaErklaerung1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BetaErklaerung2
        {
            get
            {
                object obj = ResourceManager.GetObject("BetaErklaerung2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string bole
        {
            get
            {
                return ResourceManager.GetString("bole", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Bole_F
        {
            get
            {
                object obj = ResourceManager.GetObject("Bole_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bole_O
        {
            get
            {
                object obj = ResourceManager.GetObject("Bole_O", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BOLE_Sit
        {
            get
            {
                object obj = ResourceManager.GetObject("BOLE_Sit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bole_Standard
        {
            get
            {
                object obj = ResourceManager.GetObject("Bole_Standard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Bole_U
        {
            get
            {
                object obj = ResourceManager.GetObject("Bole_U", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static byte[] BoleStandards
        {
            get
            {
                object obj = ResourceManager.GetObject("BoleStandards", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static System.Drawing.Bitmap Calk
        {
            get
            {
                object obj = ResourceManager.GetObject("Calk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Calk1
        {
            get
            {
                object obj = ResourceManager.GetObject("Calk1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CalkVBN
        {
            get
            {
                object obj = ResourceManager.GetObject("CalkVBN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CalkVBN_Flach
        {
            get
            {
                object obj = ResourceManager.GetObject("CalkVBN_Flach", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CheckGrammar
        {
            get
            {
                object obj = ResourceManager.GetObject("CheckGrammar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CheckGrammarHS
        {
            get
            {
                object obj = ResourceManager.GetObject("CheckGrammarHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap CopyFolderHS
        {
            get
            {
                object obj = ResourceManager.GetObject("CopyFolderHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap delete
        {
            get
            {
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap DeleteHS
        {
            get
            {
                object obj = ResourceManager.GetObject("DeleteHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap dxf
        {
            get
            {
                object obj = ResourceManager.GetObject("dxf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Edit_UndoHS
        {
            get
            {
                object obj = ResourceManager.GetObject("Edit_UndoHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FLGDE
        {
            get
            {
                object obj = ResourceManager.GetObject("FLGDE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FLGFI
        {
            get
            {
                object obj = ResourceManager.GetObject("FLGFI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FLGFR
        {
            get
            {
                object obj = ResourceManager.GetObject("FLGFR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FLGPL
        {
            get
            {
                object obj = ResourceManager.GetObject("FLGPL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap FLGUK
        {
            get
            {
                object obj = ResourceManager.GetObject("FLGUK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gittertraeger_MGT
        {
            get
            {
                object obj = ResourceManager.GetObject("gittertraeger MGT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gittertraeger_MGT_Btrush
        {
            get
            {
                object obj = ResourceManager.GetObject("gittertraeger_MGT_Btrush", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gittertraeger_MGT_w
        {
            get
            {
                object obj = ResourceManager.GetObject("gittertraeger MGT_w", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gittertraeger_SGT
        {
            get
            {
                object obj = ResourceManager.GetObject("gittertraeger SGT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gittertraeger_SGT_w
        {
            get
            {
                object obj = ResourceManager.GetObject("gittertraeger SGT_w", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap GoLtrHS
        {
            get
            {
                object obj = ResourceManager.GetObject("GoLtrHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Grafik_BOLE_300dpi_0207
        {
            get
            {
                object obj = ResourceManager.GetObject("Grafik_BOLE_300dpi_0207", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string gt
        {
            get
            {
                return ResourceManager.GetString("gt", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap kreis
        {
            get
            {
                object obj = ResourceManager.GetObject("kreis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Loeschen
        {
            get
            {
                object obj = ResourceManager.GetObject("Loeschen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Loeschen1
        {
            get
            {
                object obj = ResourceManager.GetObject("Loeschen1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NeuPos
        {
            get
            {
                object obj = ResourceManager.GetObject("NeuPos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NeuPos_16
        {
            get
            {
                object obj = ResourceManager.GetObject("NeuPos 16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NeuPos_161
        {
            get
            {
                object obj = ResourceManager.GetObject("NeuPos 161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewDocumentHS
        {
            get
            {
                object obj = ResourceManager.GetObject("NewDocumentHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NewDocumentHS1
        {
            get
            {
                object obj = ResourceManager.GetObject("NewDocumentHS1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap NOb
        {
            get
            {
                object obj = ResourceManager.GetObject("NOb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Oeffn
        {
            get
            {
                object obj = ResourceManager.GetObject("Oeffn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Oeffn_16
        {
            get
            {
                object obj = ResourceManager.GetObject("Oeffn 16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Oeffn_16__256k
        {
            get
            {
                object obj = ResourceManager.GetObject("Oeffn 16 -256k", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Oeffn_161
        {
            get
            {
                object obj = ResourceManager.GetObject("Oeffn 161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Oeffn_162
        {
            get
            {
                object obj = ResourceManager.GetObject("Oeffn 162", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Oeffn_163
        {
            get
            {
                object obj = ResourceManager.GetObject("Oeffn 163", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Oeffn_16w
        {
            get
            {
                object obj = ResourceManager.GetObject("Oeffn 16w", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Oeffn_256
        {
            get
            {
                object obj = ResourceManager.GetObject("Oeffn 256", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OeffnReck
        {
            get
            {
                object obj = ResourceManager.GetObject("OeffnReck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OeffnReck1
        {
            get
            {
                object obj = ResourceManager.GetObject("OeffnReck1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OeffnReck2
        {
            get
            {
                object obj = ResourceManager.GetObject("OeffnReck2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OeffnRund
        {
            get
            {
                object obj = ResourceManager.GetObject("OeffnRund", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OeffnRund1
        {
            get
            {
                object obj = ResourceManager.GetObject("OeffnRund1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap openHS
        {
            get
            {
                object obj = ResourceManager.GetObject("openHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OVAL
        {
            get
            {
                object obj = ResourceManager.GetObject("OVAL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PF_L
        {
            get
            {
                object obj = ResourceManager.GetObject("PF_L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PF_L1
        {
            get
            {
                object obj = ResourceManager.GetObject("PF_L1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PF_O
        {
            get
            {
                object obj = ResourceManager.GetObject("PF_O", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PF_R
        {
            get
            {
                object obj = ResourceManager.GetObject("PF_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PF_U
        {
            get
            {
                object obj = ResourceManager.GetObject("PF_U", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PrintHS
        {
            get
            {
                object obj = ResourceManager.GetObject("PrintHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PrintPreviewHS
        {
            get
            {
                object obj = ResourceManager.GetObject("PrintPreviewHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RandL
        {
            get
            {
                object obj = ResourceManager.GetObject("RandL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RandO
        {
            get
            {
                object obj = ResourceManager.GetObject("RandO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RandR
        {
            get
            {
                object obj = ResourceManager.GetObject("RandR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RandU
        {
            get
            {
                object obj = ResourceManager.GetObject("RandU", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap rechteck
        {
            get
            {
                object obj = ResourceManager.GetObject("rechteck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap RoutingSlipHS
        {
            get
            {
                object obj = ResourceManager.GetObject("RoutingSlipHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SaveAllHS
        {
            get
            {
                object obj = ResourceManager.GetObject("SaveAllHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saveHS
        {
            get
            {
                object obj = ResourceManager.GetObject("saveHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saveHS_
        {
            get
            {
                object obj = ResourceManager.GetObject("saveHS+", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ixlavio
        {
            get
            {
                object obj = ResourceManager.GetObject("Ixlavio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ixlavio_Logo_D
        {
            get
            {
                object obj = ResourceManager.GetObject("Ixlavio_Logo_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Ixlavio_neu
        {
            get
            {
                object obj = ResourceManager.GetObject("Ixlavio_neu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string sp_bih
        {
            get
            {
                return ResourceManager.GetString("sp_bih", resourceCulture);
            }
        }

        internal static string sp_eng
        {
            get
            {
                return ResourceManager.GetString("sp_eng", resourceCulture);
            }
        }

        internal static string sp_fra
        {
            get
            {
                return ResourceManager.GetString("sp_fra", resourceCulture);
            }
        }

        internal static string sp_ger
        {
            get
            {
                return ResourceManager.GetString("sp_ger", resourceCulture);
            }
        }

        internal static string sp_hr
        {
            get
            {
                return ResourceManager.GetString("sp_hr", resourceCulture);
            }
        }

        internal static string sp_hu
        {
            get
            {
                return ResourceManager.GetString("sp_hu", resourceCulture);
            }
        }

        internal static string sp_it
        {
            get
            {
                return ResourceManager.GetString("sp_it", resourceCulture);
            }
        }

        internal static string sp_nl
        {
            get
            {
                return ResourceManager.GetString("sp_nl", resourceCulture);
            }
        }

        internal static string sp_pol
        {
            get
            {
                return ResourceManager.GetString("sp_pol", resourceCulture);
            }
        }

        internal static string sp_rus
        {
            get
            {
                return ResourceManager.GetString("sp_rus", resourceCulture);
            }
        }

        internal static string sp_si
        {
            get
            {
                return ResourceManager.GetString("sp_si", resourceCulture);
            }
        }

        internal static string sp_srb
        {
            get
            {
                return ResourceManager.GetString("sp_srb", resourceCulture);
            }
        }

        internal static string sp_tch
        {
            get
            {
                return ResourceManager.GetString("sp_tch", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Stop
        {
            get
            {
                object obj = ResourceManager.GetObject("Stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TableHS
        {
            get
            {
                object obj = ResourceManager.GetObject("TableHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap TaskHS
        {
            get
            {
                object obj = ResourceManager.GetObject("TaskHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WaEck
        {
            get
            {
                object obj = ResourceManager.GetObject("WaEck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WaEnd
        {
            get
            {
                object obj = ResourceManager.GetObject("WaEnd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WaEndLoch
        {
            get
            {
                object obj = ResourceManager.GetObject("WaEndLoch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Warning
        {
            get
            {
                object obj = ResourceManager.GetObject("Warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap warning_48
        {
            get
            {
                object obj = ResourceManager.GetObject("warning 48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap WarningHS
        {
            get
            {
                object obj = ResourceManager.GetObject("WarningHS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal Resources()
        {
        }
    }
}
