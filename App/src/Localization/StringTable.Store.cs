namespace App.Localization
{
    internal partial class StringTable
    {
        /// <summary>
        /// One slot for each index that an accessor uses, up to 913. Nothing fills the slots: the
        /// texts are held in the packed store, which this source does not include.
        /// </summary>
        private static readonly string?[] Cache = new string?[914];

        /// <summary>
        /// Produces no text, since the packed store that the position and length point into is not
        /// part of this source.
        /// </summary>
        private static string LoadString(int index, int start, int length)
        {
            return Hidden();
        }

        private static string Hidden()
        {
            throw new InvalidOperationException("This text is held in the packed string store, which this source does not include.");
        }

        // The accessors below have no known position or length in the packed store, so they fail
        // the same way. Where the name gives the index, the Cache slot of that number is read first.

        public static string CachedString831()
        {
            return Cache[831] ?? Hidden();
        }

        public static string CachedString832()
        {
            return Cache[832] ?? Hidden();
        }

        public static string CachedString833()
        {
            return Cache[833] ?? Hidden();
        }

        public static string CachedString839()
        {
            return Cache[839] ?? Hidden();
        }

        public static string CachedString840()
        {
            return Cache[840] ?? Hidden();
        }

        public static string CachedString841()
        {
            return Cache[841] ?? Hidden();
        }

        public static string CachedString842()
        {
            return Cache[842] ?? Hidden();
        }

        public static string CachedString843()
        {
            return Cache[843] ?? Hidden();
        }

        public static string CachedString904()
        {
            return Cache[904] ?? Hidden();
        }

        public static string CachedString905()
        {
            return Cache[905] ?? Hidden();
        }

        public static string CachedString906()
        {
            return Cache[906] ?? Hidden();
        }

        public static string CachedString907()
        {
            return Cache[907] ?? Hidden();
        }

        public static string CachedString908()
        {
            return Cache[908] ?? Hidden();
        }

        public static string CachedString909()
        {
            return Cache[909] ?? Hidden();
        }

        public static string CachedString910()
        {
            return Cache[910] ?? Hidden();
        }

        public static string CachedString911()
        {
            return Cache[911] ?? Hidden();
        }

        public static string CachedString912()
        {
            return Cache[912] ?? Hidden();
        }

        public static string CachedString913()
        {
            return Cache[913] ?? Hidden();
        }

        public static string J()
        {
            return Hidden();
        }

        public static string aZ()
        {
            return Hidden();
        }

        public static string Dj()
        {
            return Hidden();
        }

        public static string CC()
        {
            return Hidden();
        }

        public static string fc()
        {
            return Hidden();
        }

        public static string fD()
        {
            return Hidden();
        }

        public static string fd()
        {
            return Hidden();
        }

        public static string fE()
        {
            return Hidden();
        }

        public static string fe()
        {
            return Hidden();
        }

        public static string fF()
        {
            return Hidden();
        }

        public static string ff()
        {
            return Hidden();
        }

        public static string fG()
        {
            return Hidden();
        }

        public static string fg()
        {
            return Hidden();
        }

        public static string fH()
        {
            return Hidden();
        }

        public static string fh()
        {
            return Hidden();
        }

        public static string fI()
        {
            return Hidden();
        }

        public static string fi()
        {
            return Hidden();
        }

        public static string fJ()
        {
            return Hidden();
        }

        public static string fj()
        {
            return Hidden();
        }

        public static string fK()
        {
            return Hidden();
        }

        public static string fk()
        {
            return Hidden();
        }

        public static string fL()
        {
            return Hidden();
        }

        public static string fl()
        {
            return Hidden();
        }

        public static string fM()
        {
            return Hidden();
        }

        public static string fm()
        {
            return Hidden();
        }

        public static string fN()
        {
            return Hidden();
        }

        public static string fn()
        {
            return Hidden();
        }

        public static string fO()
        {
            return Hidden();
        }

        public static string fo()
        {
            return Hidden();
        }

        public static string i()
        {
            return Hidden();
        }
    }
}
