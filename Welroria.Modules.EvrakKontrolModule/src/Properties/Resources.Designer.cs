namespace Welroria.Modules.EvrakKontrolModule.Properties {
    /// <summary>
    ///   Yerelleştirilmiş dizeleri aramak gibi işlemler için type gösteren kesin olarak denetlenmiş kaynak sınıfı.
    /// </summary>
    // Bu sınıf ResGen veya Visual Studio gibi bir araç kullanılarak StronglyTypedResourceBuilder
    // sınıfı tarafından otomatik olarak oluşturuldu.
    // Üye eklemek veya kaldırmak için bir .ResX dosyasını düzenleyin ve sonra ResGen
    // komut satırını yeniden çalıştırın veya VS projenizi yeniden derleyin.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Bu sınıfın kullandığı önbelleğe alınmış ResourceManager örneğini döndürür.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Welroria.Modules.EvrakKontrolModule.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Tüm kaynak araması için geçerli Thread'in CurrentUICulture
        ///   özelliğini geçersiz kılar.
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
        
        /// <summary>
        ///   business-time ara bırakılmış bir resmin yerini bulur.
        /// </summary>
        internal static System.Drawing.Bitmap business_time {
            get {
                object obj = ResourceManager.GetObject("business-time", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   closed_box benzeri ek türde yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static System.Drawing.Bitmap closed_box {
            get {
                object obj = ResourceManager.GetObject("closed_box", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   confirm benzeri ek türde yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static System.Drawing.Bitmap confirm {
            get {
                object obj = ResourceManager.GetObject("confirm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   ed0a79bd9febd2c576ddf76e3b47189b-tazga-dpc-1703-8-intel-j1900-8gb-ram-120gb-ssd-17-pos-pc-2 benzeri ek türde yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static System.Drawing.Bitmap ed0a79bd9febd2c576ddf76e3b47189b_tazga_dpc_1703_8_intel_j1900_8gb_ram_120gb_ssd_17_pos_pc_2 {
            get {
                object obj = ResourceManager.GetObject("ed0a79bd9febd2c576ddf76e3b47189b-tazga-dpc-1703-8-intel-j1900-8gb-ram-120gb" +
                        "-ssd-17-pos-pc-2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   opened_box benzeri ek türde yerelleştirilmiş bir dize arar.
        /// </summary>
        internal static System.Drawing.Bitmap opened_box {
            get {
                object obj = ResourceManager.GetObject("opened_box", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
