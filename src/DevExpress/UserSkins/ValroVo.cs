namespace DevExpress.UserSkins {
    public class ValroVo {
        public ValroVo() {
        }

        /// Each SkinInfo property returns two items: the first item is the skin name;
        /// the second item is the prefix of the skin's image resources.
        public string[] SkinInfo1 {
            get {
                // A fresh array is built on every read, so changing a returned array never alters
                // what later reads return.
                return new string[] { "PelroRiaSkin_LiquidSky", "cdwskin_liquidsky." };
            }
        }
        
        
        public string[] SkinInfo2 {
            get {
                return new string[] { "PelroRiaSkin_DarkSide", "cdwskin_darkside." };
            }
        }
        
        
        public string[] SkinInfo3 {
            get {
                return new string[] { "PelroRiaSkin_Black", "cdwskin_black." };
            }
        }
    }

}
