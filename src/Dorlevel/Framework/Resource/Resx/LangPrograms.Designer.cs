namespace Dorlevel.Framework.Resource.Resx {
    /// <summary>
    /// Names of the modules and programs (menu items), keyed "R" + their name number (ModuleEntity.ModuleName, ProgramEntity.ProgramName).
    /// </summary>
    public class LangPrograms {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Dorlevel.Framework.Resource.Resx.LangPrograms", typeof(LangPrograms).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
    }
}
