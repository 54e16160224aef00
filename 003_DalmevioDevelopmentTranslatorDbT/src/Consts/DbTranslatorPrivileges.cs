namespace Dalmevio.Development.Translator.DbTranslatorShared.Consts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// ПРИВИЛЕГИИ ТРАНСЛЯТОРА
    /// </summary>
    [DataContract]
    public class DbTranslatorPrivileges
    {
        /// <summary>
        /// МОЖЕТ ЧИТАТЬ
        /// </summary>
        public const int DB_TRANSLATOR_READ = 0x01; // 0001

        /// <summary>
        /// МОЖЕТ РЕДАКТИРОВАТЬ
        /// </summary>
        public const int DB_TRANSLATOR_EDIT = 0x02; // 0010

        /// <summary>
        /// МОЖЕТ ПОДТВЕРЖДАТЬ
        /// </summary>
        public const int DB_TRANSLATOR_COMMIT = 0x04; // 0100

        /// <summary>
        /// МОЖЕТ УПРАВЛЯТЬ
        /// </summary>
        public const int DB_TRANSLATOR_MANAGE = 0x08; // 1000

        /// <summary>
        /// МАСКА БИТОВЫХ ФЛАГОВ ПРИВИЛЕГИЙ ТРАНЗЛЯТОРА
        /// </summary>
        private int privilegeMask;
        
        /// <summary>
        /// ПОЛУЧИТЬ/УСТАНОВИТЬ МАСКУ БИТОВЫХ ФЛАГОВ ПРИВИЛЕГИЙ ТРАНЗЛЯТОРА
        /// </summary>
        [DataMember]
        public int PrivilegeMask
        {
            // Only PrivilegeMask is a data member, so only the mask is serialized. The public
            // constants are not serialized, and the Can* values come from the mask on each read.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Each right is its own bit and no right implies another. For example, 0x02 gives
                // CanEdit true but CanRead false, 0x05 gives read and commit, and 0x0F gives all
                // four.
                return privilegeMask;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Any int is accepted. Bits above 0x08 are stored but none of the Can* properties
                // reads them, and 0 means no rights.
                this.privilegeMask = value;
            }
        }

        /// <summary>
        /// КОНСТРУКТОР ПО УМОЛЧАНИЮ
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbTranslatorPrivileges()
        {
        }

        /// <summary>
        /// КОНСТРУКТОР ПО ЗАДАННОЙ МАСКЕ БИТОВЫХ ФЛАГОВ ПРИВИЛЕГИЙ
        /// </summary>
        /// <param name="privilegeMask">МАСКА БИТОВЫХ ФЛАГОВ ПРИВИЛЕГИЙ</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DbTranslatorPrivileges(int privilegeMask)
        {
            // The mask is stored as given, with no check that it holds only the four defined
            // flags.
            this.PrivilegeMask = privilegeMask;
        }

        /// <summary>
        /// МОЖЕТ ЛИ ТРАНСЛЯТОР ЧИТАТЬ
        /// </summary>
        public bool CanRead { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return (privilegeMask & DbTranslatorPrivileges.DB_TRANSLATOR_READ) != 0; } }

        /// <summary>
        /// МОЖЕТ ЛИ ТРАНСЛЯТОР РЕДАКТИРОВАТЬ
        /// </summary>
        public bool CanEdit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return (privilegeMask & DbTranslatorPrivileges.DB_TRANSLATOR_EDIT) != 0; } }

        /// <summary>
        /// МОЖЕТ ЛИ ТРАНСЛЯТОР ПОДТВЕРЖДАТЬ
        /// </summary>
        public bool CanCommit { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return (privilegeMask & DbTranslatorPrivileges.DB_TRANSLATOR_COMMIT) != 0; } }

        /// <summary>
        /// МОЖЕТ ЛИ ТРАНСЛЯТОР УПРАВЛЯТЬ УЧАСТНИКАМИ ПЕРЕВОДА
        /// </summary>
        public bool CanManage { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return (privilegeMask & DbTranslatorPrivileges.DB_TRANSLATOR_MANAGE) != 0; } }
    }
}
