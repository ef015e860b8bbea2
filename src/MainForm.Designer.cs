namespace _5genSearch
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ROMPROFILE = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.ROMPROFILE_SAVE = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.ROMPROFILE_VERSION = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ROMPROFILE_LANGUAGE = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.timer0min = new _5genSearch.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.timer0max = new _5genSearch.TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.ROMPROFILE_TID = new _5genSearch.TextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.ROMPROFILE_SID = new _5genSearch.TextBoxEx();
            this.ROMPROFILE_SHINY = new System.Windows.Forms.CheckBox();
            this.ROMPROFILE_LINK = new System.Windows.Forms.CheckBox();
            this.ROMPROFILE_N = new System.Windows.Forms.CheckBox();
            this.t0range = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.NDSPROFILE = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.NDSPROFILE_SAVE = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.NDSPROFILE_VERSION = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.NDSPROFILE_MAC1 = new _5genSearch.TextBoxEx();
            this.NDSPROFILE_MAC2 = new _5genSearch.TextBoxEx();
            this.NDSPROFILE_MAC3 = new _5genSearch.TextBoxEx();
            this.NDSPROFILE_MAC4 = new _5genSearch.TextBoxEx();
            this.NDSPROFILE_MAC5 = new _5genSearch.TextBoxEx();
            this.NDSPROFILE_MAC6 = new _5genSearch.TextBoxEx();
            this.SEARCHTAB = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.KIDOU_INITSEED = new System.Windows.Forms.RadioButton();
            this.KIDOU_KOTAI = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.KIDOU_INITSEEDLIST = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.KIDOU_BUNRUI = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.KIDOU_SYUZOKU = new System.Windows.Forms.ComboBox();
            this.KIDOU_SEISOKUTI = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.KIDOU_H_MIN = new _5genSearch.TextBoxEx();
            this.label14 = new System.Windows.Forms.Label();
            this.KIDOU_H_MAX = new _5genSearch.TextBoxEx();
            this.button7 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.KIDOU_A_MIN = new _5genSearch.TextBoxEx();
            this.label16 = new System.Windows.Forms.Label();
            this.KIDOU_A_MAX = new _5genSearch.TextBoxEx();
            this.button9 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.KIDOU_B_MIN = new _5genSearch.TextBoxEx();
            this.label18 = new System.Windows.Forms.Label();
            this.KIDOU_B_MAX = new _5genSearch.TextBoxEx();
            this.button14 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.KIDOU_C_MIN = new _5genSearch.TextBoxEx();
            this.label20 = new System.Windows.Forms.Label();
            this.KIDOU_C_MAX = new _5genSearch.TextBoxEx();
            this.button10 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.KIDOU_D_MIN = new _5genSearch.TextBoxEx();
            this.label22 = new System.Windows.Forms.Label();
            this.KIDOU_D_MAX = new _5genSearch.TextBoxEx();
            this.button16 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.KIDOU_S_MIN = new _5genSearch.TextBoxEx();
            this.label24 = new System.Windows.Forms.Label();
            this.KIDOU_S_MAX = new _5genSearch.TextBoxEx();
            this.button15 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.KIDOU_NATURE = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.KIDOU_ABILITY = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.KIDOU_GENDER = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.KIDOU_SHINY = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.KIDOU_HIDDENP = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.KIDOU_HIDDENP_POWER = new _5genSearch.TextBoxEx();
            this.label31 = new System.Windows.Forms.Label();
            this.KIDOU_SYNC = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.KIDOU_FUKA_M_H = new _5genSearch.TextBoxEx();
            this.KIDOU_FUKA_M_A = new _5genSearch.TextBoxEx();
            this.KIDOU_FUKA_M_B = new _5genSearch.TextBoxEx();
            this.KIDOU_FUKA_M_C = new _5genSearch.TextBoxEx();
            this.KIDOU_FUKA_M_D = new _5genSearch.TextBoxEx();
            this.KIDOU_FUKA_M_S = new _5genSearch.TextBoxEx();
            this.KIDOU_FUKA_F_H = new _5genSearch.TextBoxEx();
            this.KIDOU_FUKA_F_A = new _5genSearch.TextBoxEx();
            this.KIDOU_FUKA_F_B = new _5genSearch.TextBoxEx();
            this.KIDOU_FUKA_F_C = new _5genSearch.TextBoxEx();
            this.KIDOU_FUKA_F_D = new _5genSearch.TextBoxEx();
            this.KIDOU_FUKA_F_S = new _5genSearch.TextBoxEx();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.KIDOU_FUKA_OYAABILITY = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.KIDOU_FUKA_GENDERRATE = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.KIDOU_FUKA_NIDO = new System.Windows.Forms.ComboBox();
            this.KIDOU_FUKA_KAWARAZU = new System.Windows.Forms.CheckBox();
            this.KIDOU_FUKA_KOKUSAI = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.KIDOU_FRAMEMIN = new _5genSearch.TextBoxEx();
            this.label38 = new System.Windows.Forms.Label();
            this.KIDOU_FRAMEMAX = new _5genSearch.TextBoxEx();
            this.KIDOU_FUKA_PANEL = new System.Windows.Forms.Panel();
            this.FUKA_GROUP2 = new System.Windows.Forms.GroupBox();
            this.KIDOU_FUKA_FUKAPRP = new System.Windows.Forms.CheckBox();
            this.KIDOU_FUKA_BW2_KOTAI = new System.Windows.Forms.RadioButton();
            this.KIDOU_FUKA_BW2_PID = new System.Windows.Forms.RadioButton();
            this.FUKA_GROUP3 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.KIDOU_FUKA_SHINY = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.KIDOU_FUKA_ABILITY = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.KIDOU_FUKA_NATURE = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.KIDOU_FUKA_GENDER = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.KIDOU_FUKA_HIDDENP = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.KIDOU_FUKA_HIDDENPP = new _5genSearch.TextBoxEx();
            this.label50 = new System.Windows.Forms.Label();
            this.SearchGroup = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.YY1 = new _5genSearch.TextBoxEx();
            this.label52 = new System.Windows.Forms.Label();
            this.MM1 = new _5genSearch.TextBoxEx();
            this.label53 = new System.Windows.Forms.Label();
            this.DD1 = new _5genSearch.TextBoxEx();
            this.label54 = new System.Windows.Forms.Label();
            this.YY2 = new _5genSearch.TextBoxEx();
            this.label55 = new System.Windows.Forms.Label();
            this.MM2 = new _5genSearch.TextBoxEx();
            this.label56 = new System.Windows.Forms.Label();
            this.DD2 = new _5genSearch.TextBoxEx();
            this.label57 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.hh1 = new _5genSearch.TextBoxEx();
            this.label60 = new System.Windows.Forms.Label();
            this.hh2 = new _5genSearch.TextBoxEx();
            this.label61 = new System.Windows.Forms.Label();
            this.mm_1 = new _5genSearch.TextBoxEx();
            this.label62 = new System.Windows.Forms.Label();
            this.mm_2 = new _5genSearch.TextBoxEx();
            this.label63 = new System.Windows.Forms.Label();
            this.ss1 = new _5genSearch.TextBoxEx();
            this.label64 = new System.Windows.Forms.Label();
            this.ss2 = new _5genSearch.TextBoxEx();
            this.KEY_A = new System.Windows.Forms.Label();
            this.KEY_B = new System.Windows.Forms.Label();
            this.KEY_X = new System.Windows.Forms.Label();
            this.KEY_Y = new System.Windows.Forms.Label();
            this.KEY_L = new System.Windows.Forms.Label();
            this.KEY_R = new System.Windows.Forms.Label();
            this.KEY_UP = new System.Windows.Forms.Label();
            this.KEY_DOWN = new System.Windows.Forms.Label();
            this.KEY_LEFT = new System.Windows.Forms.Label();
            this.KEY_RIGHT = new System.Windows.Forms.Label();
            this.KEY_SE = new System.Windows.Forms.Label();
            this.KEY_ST = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SearchButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.LogLabel = new System.Windows.Forms.Label();
            this.KIDOU_PROGRESS = new System.Windows.Forms.ProgressBar();
            this.KIDOU_DGV = new AldaZa.DataGridViewEx();
            this.KIDOU_COL_SEED64 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_YEAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_MONTH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_DAY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_HOUR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_MINUTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_SECOND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_VCOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_TIMER0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_SEED32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_FRAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_KOYANAKA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_KOYASOTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_PIDCOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_SHINY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_H = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_S = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_HIDDENP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KIDOU_COL_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.KOTEI_DUMMY_CALC = new System.Windows.Forms.Button();
            this.KOTEI_DUMMY_LISTVIEW = new System.Windows.Forms.Button();
            this.KOTEI_CALC = new System.Windows.Forms.Button();
            this.KOTEI_LISTVIEW = new System.Windows.Forms.Button();
            this.KOTEI_CALCCANCEL = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.KOTEI_INITSEED = new _5genSearch.TextBoxEx();
            this.label67 = new System.Windows.Forms.Label();
            this.KOTEI_BUNRUI = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.KOTEI_SYUZOKU = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.KOTEI_LEVEL = new _5genSearch.TextBoxEx();
            this.label70 = new System.Windows.Forms.Label();
            this.KOTEI_FIRSTABILITY = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.KOTEI_FIRSTNATURE_GENDER = new System.Windows.Forms.ComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.KOITEI_NATURE = new System.Windows.Forms.ComboBox();
            this.label72 = new System.Windows.Forms.Label();
            this.KOTEI_ABILITY = new System.Windows.Forms.ComboBox();
            this.label73 = new System.Windows.Forms.Label();
            this.KOTEI_GENDER = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.KOTEI_SHINY = new System.Windows.Forms.ComboBox();
            this.KOTEI_CALCRANGE = new System.Windows.Forms.RadioButton();
            this.KOTEI_CALCRANGE_MIN = new _5genSearch.TextBoxEx();
            this.label77 = new System.Windows.Forms.Label();
            this.KOTEI_CALCRANGE_MAX = new _5genSearch.TextBoxEx();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.KOTEI_TARGETFRAME = new _5genSearch.TextBoxEx();
            this.label78 = new System.Windows.Forms.Label();
            this.KOTEI_TARGETRANGE = new _5genSearch.TextBoxEx();
            this.KOTEI_PROGRESS = new System.Windows.Forms.ProgressBar();
            this.KOTEI_DGV = new AldaZa.DataGridViewEx();
            this.KOTEI_COL_FRAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTEI_COL_SEED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTEI_COL_SHINY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTEI_COL_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTEI_COL_LEVEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTEI_COL_PID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTEI_COL_SYNC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTEI_COL_NATURE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTEI_COL_H = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTEI_COL_A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTEI_COL_B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTEI_COL_C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTEI_COL_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTEI_COL_S = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTEI_COL_GENDER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KOTEI_COL_ABILITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.YASEI_CALC = new System.Windows.Forms.Button();
            this.YASEI_LISTVIEW = new System.Windows.Forms.Button();
            this.YASEI_CALCCANCEL = new System.Windows.Forms.Button();
            this.label79 = new System.Windows.Forms.Label();
            this.YASEI_INITSEED = new _5genSearch.TextBoxEx();
            this.label80 = new System.Windows.Forms.Label();
            this.YASEI_BUNRUI = new System.Windows.Forms.ComboBox();
            this.label81 = new System.Windows.Forms.Label();
            this.YASEI_SEISOKUCHI = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.YASEI_SYUZOKU = new System.Windows.Forms.ComboBox();
            this.label83 = new System.Windows.Forms.Label();
            this.YASEI_FIRSTABILITY = new System.Windows.Forms.ComboBox();
            this.label115 = new System.Windows.Forms.Label();
            this.YASEI_FIRSTNATURE_GENDER = new System.Windows.Forms.ComboBox();
            this.label84 = new System.Windows.Forms.Label();
            this.YASEI_LEVEL_MIN = new _5genSearch.TextBoxEx();
            this.label85 = new System.Windows.Forms.Label();
            this.YASEI_LEVEL_MAX = new _5genSearch.TextBoxEx();
            this.label86 = new System.Windows.Forms.Label();
            this.YASEI_NATURE = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.YASEI_ABILITY = new System.Windows.Forms.ComboBox();
            this.label88 = new System.Windows.Forms.Label();
            this.YASEI_GENDER = new System.Windows.Forms.ComboBox();
            this.label89 = new System.Windows.Forms.Label();
            this.YASEI_SHINY = new System.Windows.Forms.ComboBox();
            this.YASEI_CALCRANGE = new System.Windows.Forms.RadioButton();
            this.YASEI_CALCRANGE_MIN = new _5genSearch.TextBoxEx();
            this.label90 = new System.Windows.Forms.Label();
            this.YASEI_CALCRANGE_MAX = new _5genSearch.TextBoxEx();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.YASEI_TARGETFRAME = new _5genSearch.TextBoxEx();
            this.label91 = new System.Windows.Forms.Label();
            this.YASEI_TARGETRANGE = new _5genSearch.TextBoxEx();
            this.YASEI_PROGRESS = new System.Windows.Forms.ProgressBar();
            this.YASEI_DGV = new AldaZa.DataGridViewEx();
            this.YASEI_COL_FRAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YASEI_COL_SEED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YASEI_COL_SHINY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YASEI_COL_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YASEI_COL_LEVEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YASEI_COL_PID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YASEI_COL_SYNC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YASEI_COL_NATURE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YASEI_COL_H = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YASEI_COL_A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YASEI_COL_B = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YASEI_COL_C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YASEI_COL_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YASEI_COL_S = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YASEI_COL_GENDER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YASEI_COL_ABILITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label92 = new System.Windows.Forms.Label();
            this.SYY = new _5genSearch.TextBoxEx();
            this.label93 = new System.Windows.Forms.Label();
            this.SMM = new _5genSearch.TextBoxEx();
            this.label94 = new System.Windows.Forms.Label();
            this.SDD = new _5genSearch.TextBoxEx();
            this.label95 = new System.Windows.Forms.Label();
            this.Shh = new _5genSearch.TextBoxEx();
            this.label96 = new System.Windows.Forms.Label();
            this.S_nn = new _5genSearch.TextBoxEx();
            this.label97 = new System.Windows.Forms.Label();
            this.Sss = new _5genSearch.TextBoxEx();
            this.label98 = new System.Windows.Forms.Label();
            this.KEY_A_C = new System.Windows.Forms.Label();
            this.KEY_B_C = new System.Windows.Forms.Label();
            this.KEY_X_C = new System.Windows.Forms.Label();
            this.KEY_Y_C = new System.Windows.Forms.Label();
            this.KEY_L_C = new System.Windows.Forms.Label();
            this.KEY_R_C = new System.Windows.Forms.Label();
            this.KEY_UP_C = new System.Windows.Forms.Label();
            this.KEY_DOWN_C = new System.Windows.Forms.Label();
            this.KEY_LEFT_C = new System.Windows.Forms.Label();
            this.KEY_RIGHT_C = new System.Windows.Forms.Label();
            this.KEY_SE_C = new System.Windows.Forms.Label();
            this.KEY_ST_C = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.KAKUNIN_AUTOCALC = new System.Windows.Forms.CheckBox();
            this.label100 = new System.Windows.Forms.Label();
            this.KAKUNIN_INPUTLIST = new System.Windows.Forms.TextBox();
            this.button42 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.KAKUNIN_NEEDLEPANEL = new System.Windows.Forms.Panel();
            this.button47 = new System.Windows.Forms.Button();
            this.button48 = new System.Windows.Forms.Button();
            this.button49 = new System.Windows.Forms.Button();
            this.button50 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.button52 = new System.Windows.Forms.Button();
            this.button53 = new System.Windows.Forms.Button();
            this.button54 = new System.Windows.Forms.Button();
            this.KAKUNIN_CHATOTPANEL = new System.Windows.Forms.Panel();
            this.button39 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.label101 = new System.Windows.Forms.Label();
            this.KAKUNIN_CALCFRAME_MIN = new _5genSearch.TextBoxEx();
            this.label102 = new System.Windows.Forms.Label();
            this.KAKUNIN_CALCFRAME_MAX = new _5genSearch.TextBoxEx();
            this.label103 = new System.Windows.Forms.Label();
            this.KAKUNIN_TARGET = new _5genSearch.TextBoxEx();
            this.KAKUNIN_CALC = new System.Windows.Forms.Button();
            this.KAKUNIN_SEARCHDGV = new AldaZa.DataGridViewEx();
            this.KAKUNIN_COL_INITSEED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAKUNIN_COL_VCOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAKUNIN_COL_TIMER0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAKUNIN_COL_FRAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAKUNIN_COL_SEED = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label104 = new System.Windows.Forms.Label();
            this.KAKUNIN_INITSEED = new _5genSearch.TextBoxEx();
            this.label105 = new System.Windows.Forms.Label();
            this.KAKUNIN_LISTFRAME_MIN = new _5genSearch.TextBoxEx();
            this.label106 = new System.Windows.Forms.Label();
            this.KAKUNIN_LISTFRAME_MAX = new _5genSearch.TextBoxEx();
            this.button31 = new System.Windows.Forms.Button();
            this.KAKUNIN_LISTDGV = new AldaZa.DataGridViewEx();
            this.KAKUNIN_COL_NEEDLEVALUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAKUNIN_COL_NEEDLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAKUNIN_COL_CRYHZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAKUNIN_COL_CRYCMP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.nazoOneIV = new System.Windows.Forms.CheckBox();
            this.nazoCalcbtn = new System.Windows.Forms.Button();
            this.nazoCancelbtn = new System.Windows.Forms.Button();
            this.label107 = new System.Windows.Forms.Label();
            this.nazo1mintb = new _5genSearch.TextBoxEx();
            this.label108 = new System.Windows.Forms.Label();
            this.nazo1maxtb = new _5genSearch.TextBoxEx();
            this.label109 = new System.Windows.Forms.Label();
            this.nazo2mintb = new _5genSearch.TextBoxEx();
            this.label110 = new System.Windows.Forms.Label();
            this.nazo2maxtb = new _5genSearch.TextBoxEx();
            this.label111 = new System.Windows.Forms.Label();
            this.nazo3mintb = new _5genSearch.TextBoxEx();
            this.label112 = new System.Windows.Forms.Label();
            this.nazo3maxtb = new _5genSearch.TextBoxEx();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.nazot0min = new _5genSearch.TextBoxEx();
            this.label116 = new System.Windows.Forms.Label();
            this.nazot0max = new _5genSearch.TextBoxEx();
            this.label117 = new System.Windows.Forms.Label();
            this.vcmintb = new _5genSearch.TextBoxEx();
            this.label118 = new System.Windows.Forms.Label();
            this.vcmaxtb = new _5genSearch.TextBoxEx();
            this.label119 = new System.Windows.Forms.Label();
            this.nazoKey = new _5genSearch.TextBoxEx();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.nazo_yy = new _5genSearch.TextBoxEx();
            this.label122 = new System.Windows.Forms.Label();
            this.nazo_mm = new _5genSearch.TextBoxEx();
            this.label123 = new System.Windows.Forms.Label();
            this.nazo_dd = new _5genSearch.TextBoxEx();
            this.nazo_h = new _5genSearch.TextBoxEx();
            this.label124 = new System.Windows.Forms.Label();
            this.nazo_m = new _5genSearch.TextBoxEx();
            this.label125 = new System.Windows.Forms.Label();
            this.nazo_s = new _5genSearch.TextBoxEx();
            this.label126 = new System.Windows.Forms.Label();
            this.nazosrange = new _5genSearch.TextBoxEx();
            this.label127 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.nazoivh1 = new _5genSearch.TextBoxEx();
            this.nazoiva1 = new _5genSearch.TextBoxEx();
            this.nazoivb1 = new _5genSearch.TextBoxEx();
            this.nazoivc1 = new _5genSearch.TextBoxEx();
            this.nazoivd1 = new _5genSearch.TextBoxEx();
            this.nazoivs1 = new _5genSearch.TextBoxEx();
            this.label136 = new System.Windows.Forms.Label();
            this.nazoivh2 = new _5genSearch.TextBoxEx();
            this.nazoiva2 = new _5genSearch.TextBoxEx();
            this.nazoivb2 = new _5genSearch.TextBoxEx();
            this.nazoivc2 = new _5genSearch.TextBoxEx();
            this.nazoivd2 = new _5genSearch.TextBoxEx();
            this.nazoivs2 = new _5genSearch.TextBoxEx();
            this.nazoSearchResultTB = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label137 = new System.Windows.Forms.Label();
            this.WILDDATA_INPUT = new System.Windows.Forms.TextBox();
            this.WILDDATA_CALC = new System.Windows.Forms.Button();
            this.label138 = new System.Windows.Forms.Label();
            this.WILDDATA_OUTPUT = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label139 = new System.Windows.Forms.Label();
            this.OFFSET_INITS = new _5genSearch.TextBoxEx();
            this.button32 = new System.Windows.Forms.Button();
            this.label140 = new System.Windows.Forms.Label();
            this.OFFSET_OUTPUT = new System.Windows.Forms.TextBox();
            this.InitBGWorker = new System.ComponentModel.BackgroundWorker();
            this.IvsBGWorker = new System.ComponentModel.BackgroundWorker();
            this.EggBGWorker = new System.ComponentModel.BackgroundWorker();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SEARCHTAB.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.KIDOU_FUKA_PANEL.SuspendLayout();
            this.FUKA_GROUP2.SuspendLayout();
            this.FUKA_GROUP3.SuspendLayout();
            this.SearchGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KIDOU_DGV)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KOTEI_DGV)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YASEI_DGV)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.KAKUNIN_NEEDLEPANEL.SuspendLayout();
            this.KAKUNIN_CHATOTPANEL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KAKUNIN_SEARCHDGV)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KAKUNIN_LISTDGV)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ROMPROFILE);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.ROMPROFILE_SAVE);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ROMPROFILE_VERSION);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ROMPROFILE_LANGUAGE);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.timer0min);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.timer0max);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ROMPROFILE_TID);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.ROMPROFILE_SID);
            this.groupBox1.Controls.Add(this.ROMPROFILE_SHINY);
            this.groupBox1.Controls.Add(this.ROMPROFILE_LINK);
            this.groupBox1.Controls.Add(this.ROMPROFILE_N);
            this.groupBox1.Controls.Add(this.t0range);
            this.groupBox1.Location = new System.Drawing.Point(6, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(660, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ROMプロフィール";
            // 
            // ROMPROFILE
            // 
            this.ROMPROFILE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ROMPROFILE.FormattingEnabled = true;
            this.ROMPROFILE.Location = new System.Drawing.Point(8, 18);
            this.ROMPROFILE.Name = "ROMPROFILE";
            this.ROMPROFILE.Size = new System.Drawing.Size(124, 20);
            this.ROMPROFILE.TabIndex = 0;
            this.ROMPROFILE.SelectedIndexChanged += new System.EventHandler(this.ROMPROFILE_SelectedIndexChanged);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(136, 17);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(48, 23);
            this.button5.TabIndex = 1;
            this.button5.Text = "編集";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // ROMPROFILE_SAVE
            // 
            this.ROMPROFILE_SAVE.Location = new System.Drawing.Point(188, 17);
            this.ROMPROFILE_SAVE.Name = "ROMPROFILE_SAVE";
            this.ROMPROFILE_SAVE.Size = new System.Drawing.Size(48, 23);
            this.ROMPROFILE_SAVE.TabIndex = 2;
            this.ROMPROFILE_SAVE.Text = "保存";
            this.ROMPROFILE_SAVE.UseVisualStyleBackColor = true;
            this.ROMPROFILE_SAVE.Click += new System.EventHandler(this.ROMPROFILE_SAVE_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(244, 22);
            this.label1.Name = "label1";
            this.label1.TabIndex = 3;
            this.label1.Text = "ROM";
            // 
            // ROMPROFILE_VERSION
            // 
            this.ROMPROFILE_VERSION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ROMPROFILE_VERSION.FormattingEnabled = true;
            this.ROMPROFILE_VERSION.Items.AddRange(new object[] {
            "ブラック",
            "ホワイト",
            "ブラック2",
            "ホワイト2"});
            this.ROMPROFILE_VERSION.Location = new System.Drawing.Point(276, 18);
            this.ROMPROFILE_VERSION.Name = "ROMPROFILE_VERSION";
            this.ROMPROFILE_VERSION.Size = new System.Drawing.Size(90, 20);
            this.ROMPROFILE_VERSION.TabIndex = 4;
            this.ROMPROFILE_VERSION.SelectedIndexChanged += new System.EventHandler(this.RomVersion_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(374, 22);
            this.label2.Name = "label2";
            this.label2.TabIndex = 5;
            this.label2.Text = "言語";
            // 
            // ROMPROFILE_LANGUAGE
            // 
            this.ROMPROFILE_LANGUAGE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ROMPROFILE_LANGUAGE.FormattingEnabled = true;
            this.ROMPROFILE_LANGUAGE.Items.AddRange(new object[] {
            "JPN",
            "USA",
            "FRA",
            "ITA",
            "GER",
            "ESP",
            "KOR"});
            this.ROMPROFILE_LANGUAGE.Location = new System.Drawing.Point(406, 18);
            this.ROMPROFILE_LANGUAGE.Name = "ROMPROFILE_LANGUAGE";
            this.ROMPROFILE_LANGUAGE.Size = new System.Drawing.Size(62, 20);
            this.ROMPROFILE_LANGUAGE.TabIndex = 6;
            this.ROMPROFILE_LANGUAGE.SelectedIndexChanged += new System.EventHandler(this.ROMPROFILE_LANGUAGE_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(480, 22);
            this.label3.Name = "label3";
            this.label3.TabIndex = 7;
            this.label3.Text = "Timer0";
            // 
            // timer0min
            // 
            this.timer0min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.timer0min.Location = new System.Drawing.Point(524, 18);
            this.timer0min.MaxLength = 4;
            this.timer0min.MaxValue = ((ulong)(65535ul));
            this.timer0min.MinValue = ((ulong)(0ul));
            this.timer0min.Name = "timer0min";
            this.timer0min.Placeholder = "";
            this.timer0min.Size = new System.Drawing.Size(44, 20);
            this.timer0min.TabIndex = 8;
            this.timer0min.Text = "C79";
            this.timer0min.UseHexValue = true;
            this.timer0min.Value = ((ulong)(3193ul));
            this.timer0min.ValueInt = ((uint)(3193u));
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(570, 22);
            this.label4.Name = "label4";
            this.label4.TabIndex = 9;
            this.label4.Text = "～";
            // 
            // timer0max
            // 
            this.timer0max.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.timer0max.Location = new System.Drawing.Point(586, 18);
            this.timer0max.MaxLength = 4;
            this.timer0max.MaxValue = ((ulong)(65535ul));
            this.timer0max.MinValue = ((ulong)(0ul));
            this.timer0max.Name = "timer0max";
            this.timer0max.Placeholder = "";
            this.timer0max.Size = new System.Drawing.Size(44, 20);
            this.timer0max.TabIndex = 10;
            this.timer0max.Text = "C7A";
            this.timer0max.UseHexValue = true;
            this.timer0max.Value = ((ulong)(3194ul));
            this.timer0max.ValueInt = ((uint)(3194u));
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 54);
            this.label5.Name = "label5";
            this.label5.TabIndex = 11;
            this.label5.Text = "TID";
            // 
            // ROMPROFILE_TID
            // 
            this.ROMPROFILE_TID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ROMPROFILE_TID.Location = new System.Drawing.Point(36, 50);
            this.ROMPROFILE_TID.MaxLength = 5;
            this.ROMPROFILE_TID.MaxValue = ((ulong)(65535ul));
            this.ROMPROFILE_TID.MinValue = ((ulong)(0ul));
            this.ROMPROFILE_TID.Name = "ROMPROFILE_TID";
            this.ROMPROFILE_TID.Placeholder = "";
            this.ROMPROFILE_TID.Size = new System.Drawing.Size(50, 20);
            this.ROMPROFILE_TID.TabIndex = 12;
            this.ROMPROFILE_TID.Text = "0";
            this.ROMPROFILE_TID.UseHexValue = false;
            this.ROMPROFILE_TID.Value = ((ulong)(0ul));
            this.ROMPROFILE_TID.ValueInt = ((uint)(0u));
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(94, 54);
            this.label6.Name = "label6";
            this.label6.TabIndex = 13;
            this.label6.Text = "SID";
            // 
            // ROMPROFILE_SID
            // 
            this.ROMPROFILE_SID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ROMPROFILE_SID.Location = new System.Drawing.Point(122, 50);
            this.ROMPROFILE_SID.MaxLength = 5;
            this.ROMPROFILE_SID.MaxValue = ((ulong)(65535ul));
            this.ROMPROFILE_SID.MinValue = ((ulong)(0ul));
            this.ROMPROFILE_SID.Name = "ROMPROFILE_SID";
            this.ROMPROFILE_SID.Placeholder = "";
            this.ROMPROFILE_SID.Size = new System.Drawing.Size(50, 20);
            this.ROMPROFILE_SID.TabIndex = 14;
            this.ROMPROFILE_SID.Text = "0";
            this.ROMPROFILE_SID.UseHexValue = false;
            this.ROMPROFILE_SID.Value = ((ulong)(0ul));
            this.ROMPROFILE_SID.ValueInt = ((uint)(0u));
            // 
            // ROMPROFILE_SHINY
            // 
            this.ROMPROFILE_SHINY.AutoSize = true;
            this.ROMPROFILE_SHINY.Location = new System.Drawing.Point(184, 52);
            this.ROMPROFILE_SHINY.Name = "ROMPROFILE_SHINY";
            this.ROMPROFILE_SHINY.Size = new System.Drawing.Size(99, 17);
            this.ROMPROFILE_SHINY.TabIndex = 15;
            this.ROMPROFILE_SHINY.Text = "ひかるおまもり";
            this.ROMPROFILE_SHINY.UseVisualStyleBackColor = true;
            // 
            // ROMPROFILE_LINK
            // 
            this.ROMPROFILE_LINK.AutoSize = true;
            this.ROMPROFILE_LINK.Location = new System.Drawing.Point(300, 52);
            this.ROMPROFILE_LINK.Name = "ROMPROFILE_LINK";
            this.ROMPROFILE_LINK.Size = new System.Drawing.Size(88, 17);
            this.ROMPROFILE_LINK.TabIndex = 16;
            this.ROMPROFILE_LINK.Text = "思い出リンク";
            this.ROMPROFILE_LINK.UseVisualStyleBackColor = true;
            // 
            // ROMPROFILE_N
            // 
            this.ROMPROFILE_N.AutoSize = true;
            this.ROMPROFILE_N.Location = new System.Drawing.Point(410, 52);
            this.ROMPROFILE_N.Name = "ROMPROFILE_N";
            this.ROMPROFILE_N.Size = new System.Drawing.Size(84, 17);
            this.ROMPROFILE_N.TabIndex = 17;
            this.ROMPROFILE_N.Text = "Nのポケモン";
            this.ROMPROFILE_N.UseVisualStyleBackColor = true;
            // 
            // t0range
            // 
            this.t0range.AutoSize = true;
            this.t0range.Location = new System.Drawing.Point(524, 52);
            this.t0range.Name = "t0range";
            this.t0range.Size = new System.Drawing.Size(97, 17);
            this.t0range.TabIndex = 18;
            this.t0range.Text = "Timer0全範囲";
            this.t0range.UseVisualStyleBackColor = true;
            this.t0range.CheckedChanged += new System.EventHandler(this.t0range_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.NDSPROFILE);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.NDSPROFILE_SAVE);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.NDSPROFILE_VERSION);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.NDSPROFILE_MAC1);
            this.groupBox2.Controls.Add(this.NDSPROFILE_MAC2);
            this.groupBox2.Controls.Add(this.NDSPROFILE_MAC3);
            this.groupBox2.Controls.Add(this.NDSPROFILE_MAC4);
            this.groupBox2.Controls.Add(this.NDSPROFILE_MAC5);
            this.groupBox2.Controls.Add(this.NDSPROFILE_MAC6);
            this.groupBox2.Location = new System.Drawing.Point(672, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(322, 84);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "DSプロフィール";
            // 
            // NDSPROFILE
            // 
            this.NDSPROFILE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NDSPROFILE.FormattingEnabled = true;
            this.NDSPROFILE.Location = new System.Drawing.Point(8, 18);
            this.NDSPROFILE.Name = "NDSPROFILE";
            this.NDSPROFILE.Size = new System.Drawing.Size(150, 20);
            this.NDSPROFILE.TabIndex = 0;
            this.NDSPROFILE.SelectedIndexChanged += new System.EventHandler(this.NdsProfileBox_SelectedIndexChanged);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(162, 17);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(48, 23);
            this.button4.TabIndex = 1;
            this.button4.Text = "編集";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // NDSPROFILE_SAVE
            // 
            this.NDSPROFILE_SAVE.Location = new System.Drawing.Point(214, 17);
            this.NDSPROFILE_SAVE.Name = "NDSPROFILE_SAVE";
            this.NDSPROFILE_SAVE.Size = new System.Drawing.Size(48, 23);
            this.NDSPROFILE_SAVE.TabIndex = 2;
            this.NDSPROFILE_SAVE.Text = "保存";
            this.NDSPROFILE_SAVE.UseVisualStyleBackColor = true;
            this.NDSPROFILE_SAVE.Click += new System.EventHandler(this.NDSPROFILE_SAVE_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 54);
            this.label7.Name = "label7";
            this.label7.TabIndex = 3;
            this.label7.Text = "本体";
            // 
            // NDSPROFILE_VERSION
            // 
            this.NDSPROFILE_VERSION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NDSPROFILE_VERSION.FormattingEnabled = true;
            this.NDSPROFILE_VERSION.Items.AddRange(new object[] {
            "DS",
            "DS Lite",
            "DSi",
            "3DS"});
            this.NDSPROFILE_VERSION.Location = new System.Drawing.Point(40, 50);
            this.NDSPROFILE_VERSION.Name = "NDSPROFILE_VERSION";
            this.NDSPROFILE_VERSION.Size = new System.Drawing.Size(72, 20);
            this.NDSPROFILE_VERSION.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(118, 54);
            this.label8.Name = "label8";
            this.label8.TabIndex = 5;
            this.label8.Text = "MAC";
            // 
            // NDSPROFILE_MAC1
            // 
            this.NDSPROFILE_MAC1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NDSPROFILE_MAC1.Location = new System.Drawing.Point(148, 50);
            this.NDSPROFILE_MAC1.MaxLength = 2;
            this.NDSPROFILE_MAC1.MaxValue = ((ulong)(255ul));
            this.NDSPROFILE_MAC1.MinValue = ((ulong)(0ul));
            this.NDSPROFILE_MAC1.Name = "NDSPROFILE_MAC1";
            this.NDSPROFILE_MAC1.Placeholder = "";
            this.NDSPROFILE_MAC1.Size = new System.Drawing.Size(26, 20);
            this.NDSPROFILE_MAC1.TabIndex = 6;
            this.NDSPROFILE_MAC1.Text = "0";
            this.NDSPROFILE_MAC1.UseHexValue = true;
            this.NDSPROFILE_MAC1.Value = ((ulong)(0ul));
            this.NDSPROFILE_MAC1.ValueInt = ((uint)(0u));
            // 
            // NDSPROFILE_MAC2
            // 
            this.NDSPROFILE_MAC2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NDSPROFILE_MAC2.Location = new System.Drawing.Point(176, 50);
            this.NDSPROFILE_MAC2.MaxLength = 2;
            this.NDSPROFILE_MAC2.MaxValue = ((ulong)(255ul));
            this.NDSPROFILE_MAC2.MinValue = ((ulong)(0ul));
            this.NDSPROFILE_MAC2.Name = "NDSPROFILE_MAC2";
            this.NDSPROFILE_MAC2.Placeholder = "";
            this.NDSPROFILE_MAC2.Size = new System.Drawing.Size(26, 20);
            this.NDSPROFILE_MAC2.TabIndex = 7;
            this.NDSPROFILE_MAC2.Text = "0";
            this.NDSPROFILE_MAC2.UseHexValue = true;
            this.NDSPROFILE_MAC2.Value = ((ulong)(0ul));
            this.NDSPROFILE_MAC2.ValueInt = ((uint)(0u));
            // 
            // NDSPROFILE_MAC3
            // 
            this.NDSPROFILE_MAC3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NDSPROFILE_MAC3.Location = new System.Drawing.Point(204, 50);
            this.NDSPROFILE_MAC3.MaxLength = 2;
            this.NDSPROFILE_MAC3.MaxValue = ((ulong)(255ul));
            this.NDSPROFILE_MAC3.MinValue = ((ulong)(0ul));
            this.NDSPROFILE_MAC3.Name = "NDSPROFILE_MAC3";
            this.NDSPROFILE_MAC3.Placeholder = "";
            this.NDSPROFILE_MAC3.Size = new System.Drawing.Size(26, 20);
            this.NDSPROFILE_MAC3.TabIndex = 8;
            this.NDSPROFILE_MAC3.Text = "0";
            this.NDSPROFILE_MAC3.UseHexValue = true;
            this.NDSPROFILE_MAC3.Value = ((ulong)(0ul));
            this.NDSPROFILE_MAC3.ValueInt = ((uint)(0u));
            // 
            // NDSPROFILE_MAC4
            // 
            this.NDSPROFILE_MAC4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NDSPROFILE_MAC4.Location = new System.Drawing.Point(232, 50);
            this.NDSPROFILE_MAC4.MaxLength = 2;
            this.NDSPROFILE_MAC4.MaxValue = ((ulong)(255ul));
            this.NDSPROFILE_MAC4.MinValue = ((ulong)(0ul));
            this.NDSPROFILE_MAC4.Name = "NDSPROFILE_MAC4";
            this.NDSPROFILE_MAC4.Placeholder = "";
            this.NDSPROFILE_MAC4.Size = new System.Drawing.Size(26, 20);
            this.NDSPROFILE_MAC4.TabIndex = 9;
            this.NDSPROFILE_MAC4.Text = "0";
            this.NDSPROFILE_MAC4.UseHexValue = true;
            this.NDSPROFILE_MAC4.Value = ((ulong)(0ul));
            this.NDSPROFILE_MAC4.ValueInt = ((uint)(0u));
            // 
            // NDSPROFILE_MAC5
            // 
            this.NDSPROFILE_MAC5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NDSPROFILE_MAC5.Location = new System.Drawing.Point(260, 50);
            this.NDSPROFILE_MAC5.MaxLength = 2;
            this.NDSPROFILE_MAC5.MaxValue = ((ulong)(255ul));
            this.NDSPROFILE_MAC5.MinValue = ((ulong)(0ul));
            this.NDSPROFILE_MAC5.Name = "NDSPROFILE_MAC5";
            this.NDSPROFILE_MAC5.Placeholder = "";
            this.NDSPROFILE_MAC5.Size = new System.Drawing.Size(26, 20);
            this.NDSPROFILE_MAC5.TabIndex = 10;
            this.NDSPROFILE_MAC5.Text = "0";
            this.NDSPROFILE_MAC5.UseHexValue = true;
            this.NDSPROFILE_MAC5.Value = ((ulong)(0ul));
            this.NDSPROFILE_MAC5.ValueInt = ((uint)(0u));
            // 
            // NDSPROFILE_MAC6
            // 
            this.NDSPROFILE_MAC6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NDSPROFILE_MAC6.Location = new System.Drawing.Point(288, 50);
            this.NDSPROFILE_MAC6.MaxLength = 2;
            this.NDSPROFILE_MAC6.MaxValue = ((ulong)(255ul));
            this.NDSPROFILE_MAC6.MinValue = ((ulong)(0ul));
            this.NDSPROFILE_MAC6.Name = "NDSPROFILE_MAC6";
            this.NDSPROFILE_MAC6.Placeholder = "";
            this.NDSPROFILE_MAC6.Size = new System.Drawing.Size(26, 20);
            this.NDSPROFILE_MAC6.TabIndex = 11;
            this.NDSPROFILE_MAC6.Text = "0";
            this.NDSPROFILE_MAC6.UseHexValue = true;
            this.NDSPROFILE_MAC6.Value = ((ulong)(0ul));
            this.NDSPROFILE_MAC6.ValueInt = ((uint)(0u));
            // 
            // SEARCHTAB
            // 
            this.SEARCHTAB.Controls.Add(this.tabPage1);
            this.SEARCHTAB.Controls.Add(this.tabPage2);
            this.SEARCHTAB.Controls.Add(this.tabPage3);
            this.SEARCHTAB.Controls.Add(this.tabPage4);
            this.SEARCHTAB.Controls.Add(this.tabPage5);
            this.SEARCHTAB.Controls.Add(this.tabPage6);
            this.SEARCHTAB.Controls.Add(this.tabPage7);
            this.SEARCHTAB.Location = new System.Drawing.Point(6, 90);
            this.SEARCHTAB.Name = "SEARCHTAB";
            this.SEARCHTAB.SelectedIndex = 0;
            this.SEARCHTAB.Size = new System.Drawing.Size(988, 664);
            this.SEARCHTAB.TabIndex = 2;
            this.SEARCHTAB.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.SEARCHTAB_Selecting);
            this.SEARCHTAB.SelectedIndexChanged += new System.EventHandler(this.SEARCHTAB_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.KIDOU_INITSEED);
            this.tabPage1.Controls.Add(this.KIDOU_KOTAI);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.SearchGroup);
            this.tabPage1.Controls.Add(this.KIDOU_PROGRESS);
            this.tabPage1.Controls.Add(this.KIDOU_DGV);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(980, 638);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "起動時刻検索";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.KOTEI_PROGRESS);
            this.tabPage2.Controls.Add(this.KOTEI_DGV);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(980, 638);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "固定";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(980, 638);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "ものひろい";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox8);
            this.tabPage4.Controls.Add(this.YASEI_PROGRESS);
            this.tabPage4.Controls.Add(this.YASEI_DGV);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(980, 638);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "野生";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(980, 638);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "消費数";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox9);
            this.tabPage6.Controls.Add(this.groupBox10);
            this.tabPage6.Controls.Add(this.KAKUNIN_SEARCHDGV);
            this.tabPage6.Controls.Add(this.groupBox11);
            this.tabPage6.Controls.Add(this.KAKUNIN_LISTDGV);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(980, 638);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "seed確認";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.tabControl1);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(980, 638);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "その他";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // KIDOU_INITSEED
            // 
            this.KIDOU_INITSEED.AutoSize = true;
            this.KIDOU_INITSEED.Location = new System.Drawing.Point(10, 6);
            this.KIDOU_INITSEED.Name = "KIDOU_INITSEED";
            this.KIDOU_INITSEED.Size = new System.Drawing.Size(94, 17);
            this.KIDOU_INITSEED.TabIndex = 0;
            this.KIDOU_INITSEED.Text = "初期seed検索";
            this.KIDOU_INITSEED.UseVisualStyleBackColor = true;
            this.KIDOU_INITSEED.CheckedChanged += new System.EventHandler(this.KIDOU_INITSEED_CheckedChanged);
            // 
            // KIDOU_KOTAI
            // 
            this.KIDOU_KOTAI.AutoSize = true;
            this.KIDOU_KOTAI.Checked = true;
            this.KIDOU_KOTAI.Location = new System.Drawing.Point(130, 6);
            this.KIDOU_KOTAI.Name = "KIDOU_KOTAI";
            this.KIDOU_KOTAI.Size = new System.Drawing.Size(77, 17);
            this.KIDOU_KOTAI.TabIndex = 1;
            this.KIDOU_KOTAI.TabStop = true;
            this.KIDOU_KOTAI.Text = "個体値検索";
            this.KIDOU_KOTAI.UseVisualStyleBackColor = true;
            this.KIDOU_KOTAI.CheckedChanged += new System.EventHandler(this.KIDOU_KOTAI_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.KIDOU_INITSEEDLIST);
            this.groupBox4.Location = new System.Drawing.Point(6, 28);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(420, 282);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "初期seedリスト";
            this.groupBox4.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 18);
            this.label9.Name = "label9";
            this.label9.TabIndex = 0;
            this.label9.Text = "検索する初期seed (32bit, 16進数) を1行に1つ";
            // 
            // KIDOU_INITSEEDLIST
            // 
            this.KIDOU_INITSEEDLIST.Location = new System.Drawing.Point(8, 36);
            this.KIDOU_INITSEEDLIST.Multiline = true;
            this.KIDOU_INITSEEDLIST.Name = "KIDOU_INITSEEDLIST";
            this.KIDOU_INITSEEDLIST.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.KIDOU_INITSEEDLIST.Size = new System.Drawing.Size(200, 238);
            this.KIDOU_INITSEEDLIST.TabIndex = 1;
            this.KIDOU_INITSEEDLIST.WordWrap = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.KIDOU_BUNRUI);
            this.groupBox3.Controls.Add(this.label74);
            this.groupBox3.Controls.Add(this.label75);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.KIDOU_SYUZOKU);
            this.groupBox3.Controls.Add(this.KIDOU_SEISOKUTI);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Controls.Add(this.KIDOU_FUKA_PANEL);
            this.groupBox3.Location = new System.Drawing.Point(6, 28);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(966, 282);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "個体値検索の条件";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(604, 28);
            this.label10.Name = "label10";
            this.label10.TabIndex = 0;
            this.label10.Text = "分類";
            // 
            // KIDOU_BUNRUI
            // 
            this.KIDOU_BUNRUI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_BUNRUI.FormattingEnabled = true;
            this.KIDOU_BUNRUI.Items.AddRange(new object[] {
            "固定",
            "草むら/洞窟",
            "濃い草むら",
            "揺れる草むら",
            "砂煙",
            "ポケモンの影",
            "波乗り",
            "泡",
            "釣り",
            "泡釣り",
            "孵化",
            "彗星の欠片"});
            this.KIDOU_BUNRUI.Location = new System.Drawing.Point(640, 25);
            this.KIDOU_BUNRUI.Name = "KIDOU_BUNRUI";
            this.KIDOU_BUNRUI.Size = new System.Drawing.Size(112, 20);
            this.KIDOU_BUNRUI.TabIndex = 1;
            this.KIDOU_BUNRUI.SelectedIndexChanged += new System.EventHandler(this.KIDOU_BUNRUI_SelectedIndexChanged);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(760, 28);
            this.label74.Name = "label74";
            this.label74.TabIndex = 2;
            this.label74.Text = "生息地";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(760, 28);
            this.label75.Name = "label75";
            this.label75.TabIndex = 3;
            this.label75.Text = "種別";
            this.label75.Visible = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(760, 57);
            this.label41.Name = "label41";
            this.label41.TabIndex = 4;
            this.label41.Text = "種族";
            // 
            // KIDOU_SYUZOKU
            // 
            this.KIDOU_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_SYUZOKU.FormattingEnabled = true;
            this.KIDOU_SYUZOKU.Location = new System.Drawing.Point(800, 54);
            this.KIDOU_SYUZOKU.Name = "KIDOU_SYUZOKU";
            this.KIDOU_SYUZOKU.Size = new System.Drawing.Size(158, 20);
            this.KIDOU_SYUZOKU.TabIndex = 5;
            this.KIDOU_SYUZOKU.SelectedIndexChanged += new System.EventHandler(this.KIDOU_SYUZOKU_SelectedIndexChanged);
            // 
            // KIDOU_SEISOKUTI
            // 
            this.KIDOU_SEISOKUTI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_SEISOKUTI.FormattingEnabled = true;
            this.KIDOU_SEISOKUTI.Location = new System.Drawing.Point(800, 25);
            this.KIDOU_SEISOKUTI.Name = "KIDOU_SEISOKUTI";
            this.KIDOU_SEISOKUTI.Size = new System.Drawing.Size(158, 20);
            this.KIDOU_SEISOKUTI.TabIndex = 6;
            this.KIDOU_SEISOKUTI.SelectedIndexChanged += new System.EventHandler(this.KIDOU_SEISOKUTI_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox17);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.groupBox15);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.KIDOU_FRAMEMIN);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.KIDOU_FRAMEMAX);
            this.panel1.Location = new System.Drawing.Point(6, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(590, 190);
            this.panel1.TabIndex = 7;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.KIDOU_H_MIN);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.KIDOU_H_MAX);
            this.groupBox5.Controls.Add(this.button7);
            this.groupBox5.Controls.Add(this.button22);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.KIDOU_A_MIN);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.KIDOU_A_MAX);
            this.groupBox5.Controls.Add(this.button9);
            this.groupBox5.Controls.Add(this.button21);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.KIDOU_B_MIN);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.KIDOU_B_MAX);
            this.groupBox5.Controls.Add(this.button14);
            this.groupBox5.Controls.Add(this.button20);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.KIDOU_C_MIN);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.KIDOU_C_MAX);
            this.groupBox5.Controls.Add(this.button10);
            this.groupBox5.Controls.Add(this.button19);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.KIDOU_D_MIN);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.KIDOU_D_MAX);
            this.groupBox5.Controls.Add(this.button16);
            this.groupBox5.Controls.Add(this.button18);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.KIDOU_S_MIN);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.KIDOU_S_MAX);
            this.groupBox5.Controls.Add(this.button15);
            this.groupBox5.Controls.Add(this.button17);
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(172, 184);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "個体値";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(24, 16);
            this.label11.Name = "label11";
            this.label11.TabIndex = 0;
            this.label11.Text = "下限";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(70, 16);
            this.label12.Name = "label12";
            this.label12.TabIndex = 1;
            this.label12.Text = "上限";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 36);
            this.label13.Name = "label13";
            this.label13.TabIndex = 2;
            this.label13.Text = "H";
            // 
            // KIDOU_H_MIN
            // 
            this.KIDOU_H_MIN.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_H_MIN.Location = new System.Drawing.Point(24, 32);
            this.KIDOU_H_MIN.MaxLength = 2;
            this.KIDOU_H_MIN.MaxValue = ((ulong)(31ul));
            this.KIDOU_H_MIN.MinValue = ((ulong)(0ul));
            this.KIDOU_H_MIN.Name = "KIDOU_H_MIN";
            this.KIDOU_H_MIN.Placeholder = "";
            this.KIDOU_H_MIN.Size = new System.Drawing.Size(28, 20);
            this.KIDOU_H_MIN.TabIndex = 3;
            this.KIDOU_H_MIN.Text = "0";
            this.KIDOU_H_MIN.UseHexValue = false;
            this.KIDOU_H_MIN.Value = ((ulong)(0ul));
            this.KIDOU_H_MIN.ValueInt = ((uint)(0u));
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(54, 36);
            this.label14.Name = "label14";
            this.label14.TabIndex = 4;
            this.label14.Text = "～";
            // 
            // KIDOU_H_MAX
            // 
            this.KIDOU_H_MAX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_H_MAX.Location = new System.Drawing.Point(70, 32);
            this.KIDOU_H_MAX.MaxLength = 2;
            this.KIDOU_H_MAX.MaxValue = ((ulong)(31ul));
            this.KIDOU_H_MAX.MinValue = ((ulong)(0ul));
            this.KIDOU_H_MAX.Name = "KIDOU_H_MAX";
            this.KIDOU_H_MAX.Placeholder = "";
            this.KIDOU_H_MAX.Size = new System.Drawing.Size(28, 20);
            this.KIDOU_H_MAX.TabIndex = 5;
            this.KIDOU_H_MAX.Text = "31";
            this.KIDOU_H_MAX.UseHexValue = false;
            this.KIDOU_H_MAX.Value = ((ulong)(31ul));
            this.KIDOU_H_MAX.ValueInt = ((uint)(31u));
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(102, 31);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(34, 23);
            this.button7.TabIndex = 6;
            this.button7.Text = "31";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(138, 31);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(28, 23);
            this.button22.TabIndex = 7;
            this.button22.Text = "0";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 61);
            this.label15.Name = "label15";
            this.label15.TabIndex = 8;
            this.label15.Text = "A";
            // 
            // KIDOU_A_MIN
            // 
            this.KIDOU_A_MIN.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_A_MIN.Location = new System.Drawing.Point(24, 57);
            this.KIDOU_A_MIN.MaxLength = 2;
            this.KIDOU_A_MIN.MaxValue = ((ulong)(31ul));
            this.KIDOU_A_MIN.MinValue = ((ulong)(0ul));
            this.KIDOU_A_MIN.Name = "KIDOU_A_MIN";
            this.KIDOU_A_MIN.Placeholder = "";
            this.KIDOU_A_MIN.Size = new System.Drawing.Size(28, 20);
            this.KIDOU_A_MIN.TabIndex = 9;
            this.KIDOU_A_MIN.Text = "0";
            this.KIDOU_A_MIN.UseHexValue = false;
            this.KIDOU_A_MIN.Value = ((ulong)(0ul));
            this.KIDOU_A_MIN.ValueInt = ((uint)(0u));
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(54, 61);
            this.label16.Name = "label16";
            this.label16.TabIndex = 10;
            this.label16.Text = "～";
            // 
            // KIDOU_A_MAX
            // 
            this.KIDOU_A_MAX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_A_MAX.Location = new System.Drawing.Point(70, 57);
            this.KIDOU_A_MAX.MaxLength = 2;
            this.KIDOU_A_MAX.MaxValue = ((ulong)(31ul));
            this.KIDOU_A_MAX.MinValue = ((ulong)(0ul));
            this.KIDOU_A_MAX.Name = "KIDOU_A_MAX";
            this.KIDOU_A_MAX.Placeholder = "";
            this.KIDOU_A_MAX.Size = new System.Drawing.Size(28, 20);
            this.KIDOU_A_MAX.TabIndex = 11;
            this.KIDOU_A_MAX.Text = "31";
            this.KIDOU_A_MAX.UseHexValue = false;
            this.KIDOU_A_MAX.Value = ((ulong)(31ul));
            this.KIDOU_A_MAX.ValueInt = ((uint)(31u));
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(102, 56);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(34, 23);
            this.button9.TabIndex = 12;
            this.button9.Text = "31";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(138, 56);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(28, 23);
            this.button21.TabIndex = 13;
            this.button21.Text = "0";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 86);
            this.label17.Name = "label17";
            this.label17.TabIndex = 14;
            this.label17.Text = "B";
            // 
            // KIDOU_B_MIN
            // 
            this.KIDOU_B_MIN.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_B_MIN.Location = new System.Drawing.Point(24, 82);
            this.KIDOU_B_MIN.MaxLength = 2;
            this.KIDOU_B_MIN.MaxValue = ((ulong)(31ul));
            this.KIDOU_B_MIN.MinValue = ((ulong)(0ul));
            this.KIDOU_B_MIN.Name = "KIDOU_B_MIN";
            this.KIDOU_B_MIN.Placeholder = "";
            this.KIDOU_B_MIN.Size = new System.Drawing.Size(28, 20);
            this.KIDOU_B_MIN.TabIndex = 15;
            this.KIDOU_B_MIN.Text = "0";
            this.KIDOU_B_MIN.UseHexValue = false;
            this.KIDOU_B_MIN.Value = ((ulong)(0ul));
            this.KIDOU_B_MIN.ValueInt = ((uint)(0u));
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(54, 86);
            this.label18.Name = "label18";
            this.label18.TabIndex = 16;
            this.label18.Text = "～";
            // 
            // KIDOU_B_MAX
            // 
            this.KIDOU_B_MAX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_B_MAX.Location = new System.Drawing.Point(70, 82);
            this.KIDOU_B_MAX.MaxLength = 2;
            this.KIDOU_B_MAX.MaxValue = ((ulong)(31ul));
            this.KIDOU_B_MAX.MinValue = ((ulong)(0ul));
            this.KIDOU_B_MAX.Name = "KIDOU_B_MAX";
            this.KIDOU_B_MAX.Placeholder = "";
            this.KIDOU_B_MAX.Size = new System.Drawing.Size(28, 20);
            this.KIDOU_B_MAX.TabIndex = 17;
            this.KIDOU_B_MAX.Text = "31";
            this.KIDOU_B_MAX.UseHexValue = false;
            this.KIDOU_B_MAX.Value = ((ulong)(31ul));
            this.KIDOU_B_MAX.ValueInt = ((uint)(31u));
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(102, 81);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(34, 23);
            this.button14.TabIndex = 18;
            this.button14.Text = "31";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(138, 81);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(28, 23);
            this.button20.TabIndex = 19;
            this.button20.Text = "0";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 111);
            this.label19.Name = "label19";
            this.label19.TabIndex = 20;
            this.label19.Text = "C";
            // 
            // KIDOU_C_MIN
            // 
            this.KIDOU_C_MIN.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_C_MIN.Location = new System.Drawing.Point(24, 107);
            this.KIDOU_C_MIN.MaxLength = 2;
            this.KIDOU_C_MIN.MaxValue = ((ulong)(31ul));
            this.KIDOU_C_MIN.MinValue = ((ulong)(0ul));
            this.KIDOU_C_MIN.Name = "KIDOU_C_MIN";
            this.KIDOU_C_MIN.Placeholder = "";
            this.KIDOU_C_MIN.Size = new System.Drawing.Size(28, 20);
            this.KIDOU_C_MIN.TabIndex = 21;
            this.KIDOU_C_MIN.Text = "0";
            this.KIDOU_C_MIN.UseHexValue = false;
            this.KIDOU_C_MIN.Value = ((ulong)(0ul));
            this.KIDOU_C_MIN.ValueInt = ((uint)(0u));
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(54, 111);
            this.label20.Name = "label20";
            this.label20.TabIndex = 22;
            this.label20.Text = "～";
            // 
            // KIDOU_C_MAX
            // 
            this.KIDOU_C_MAX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_C_MAX.Location = new System.Drawing.Point(70, 107);
            this.KIDOU_C_MAX.MaxLength = 2;
            this.KIDOU_C_MAX.MaxValue = ((ulong)(31ul));
            this.KIDOU_C_MAX.MinValue = ((ulong)(0ul));
            this.KIDOU_C_MAX.Name = "KIDOU_C_MAX";
            this.KIDOU_C_MAX.Placeholder = "";
            this.KIDOU_C_MAX.Size = new System.Drawing.Size(28, 20);
            this.KIDOU_C_MAX.TabIndex = 23;
            this.KIDOU_C_MAX.Text = "31";
            this.KIDOU_C_MAX.UseHexValue = false;
            this.KIDOU_C_MAX.Value = ((ulong)(31ul));
            this.KIDOU_C_MAX.ValueInt = ((uint)(31u));
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(102, 106);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(34, 23);
            this.button10.TabIndex = 24;
            this.button10.Text = "31";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(138, 106);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(28, 23);
            this.button19.TabIndex = 25;
            this.button19.Text = "0";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 136);
            this.label21.Name = "label21";
            this.label21.TabIndex = 26;
            this.label21.Text = "D";
            // 
            // KIDOU_D_MIN
            // 
            this.KIDOU_D_MIN.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_D_MIN.Location = new System.Drawing.Point(24, 132);
            this.KIDOU_D_MIN.MaxLength = 2;
            this.KIDOU_D_MIN.MaxValue = ((ulong)(31ul));
            this.KIDOU_D_MIN.MinValue = ((ulong)(0ul));
            this.KIDOU_D_MIN.Name = "KIDOU_D_MIN";
            this.KIDOU_D_MIN.Placeholder = "";
            this.KIDOU_D_MIN.Size = new System.Drawing.Size(28, 20);
            this.KIDOU_D_MIN.TabIndex = 27;
            this.KIDOU_D_MIN.Text = "0";
            this.KIDOU_D_MIN.UseHexValue = false;
            this.KIDOU_D_MIN.Value = ((ulong)(0ul));
            this.KIDOU_D_MIN.ValueInt = ((uint)(0u));
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(54, 136);
            this.label22.Name = "label22";
            this.label22.TabIndex = 28;
            this.label22.Text = "～";
            // 
            // KIDOU_D_MAX
            // 
            this.KIDOU_D_MAX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_D_MAX.Location = new System.Drawing.Point(70, 132);
            this.KIDOU_D_MAX.MaxLength = 2;
            this.KIDOU_D_MAX.MaxValue = ((ulong)(31ul));
            this.KIDOU_D_MAX.MinValue = ((ulong)(0ul));
            this.KIDOU_D_MAX.Name = "KIDOU_D_MAX";
            this.KIDOU_D_MAX.Placeholder = "";
            this.KIDOU_D_MAX.Size = new System.Drawing.Size(28, 20);
            this.KIDOU_D_MAX.TabIndex = 29;
            this.KIDOU_D_MAX.Text = "31";
            this.KIDOU_D_MAX.UseHexValue = false;
            this.KIDOU_D_MAX.Value = ((ulong)(31ul));
            this.KIDOU_D_MAX.ValueInt = ((uint)(31u));
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(102, 131);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(34, 23);
            this.button16.TabIndex = 30;
            this.button16.Text = "31";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(138, 131);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(28, 23);
            this.button18.TabIndex = 31;
            this.button18.Text = "0";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 161);
            this.label23.Name = "label23";
            this.label23.TabIndex = 32;
            this.label23.Text = "S";
            // 
            // KIDOU_S_MIN
            // 
            this.KIDOU_S_MIN.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_S_MIN.Location = new System.Drawing.Point(24, 157);
            this.KIDOU_S_MIN.MaxLength = 2;
            this.KIDOU_S_MIN.MaxValue = ((ulong)(31ul));
            this.KIDOU_S_MIN.MinValue = ((ulong)(0ul));
            this.KIDOU_S_MIN.Name = "KIDOU_S_MIN";
            this.KIDOU_S_MIN.Placeholder = "";
            this.KIDOU_S_MIN.Size = new System.Drawing.Size(28, 20);
            this.KIDOU_S_MIN.TabIndex = 33;
            this.KIDOU_S_MIN.Text = "0";
            this.KIDOU_S_MIN.UseHexValue = false;
            this.KIDOU_S_MIN.Value = ((ulong)(0ul));
            this.KIDOU_S_MIN.ValueInt = ((uint)(0u));
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(54, 161);
            this.label24.Name = "label24";
            this.label24.TabIndex = 34;
            this.label24.Text = "～";
            // 
            // KIDOU_S_MAX
            // 
            this.KIDOU_S_MAX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_S_MAX.Location = new System.Drawing.Point(70, 157);
            this.KIDOU_S_MAX.MaxLength = 2;
            this.KIDOU_S_MAX.MaxValue = ((ulong)(31ul));
            this.KIDOU_S_MAX.MinValue = ((ulong)(0ul));
            this.KIDOU_S_MAX.Name = "KIDOU_S_MAX";
            this.KIDOU_S_MAX.Placeholder = "";
            this.KIDOU_S_MAX.Size = new System.Drawing.Size(28, 20);
            this.KIDOU_S_MAX.TabIndex = 35;
            this.KIDOU_S_MAX.Text = "31";
            this.KIDOU_S_MAX.UseHexValue = false;
            this.KIDOU_S_MAX.Value = ((ulong)(31ul));
            this.KIDOU_S_MAX.ValueInt = ((uint)(31u));
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(102, 156);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(34, 23);
            this.button15.TabIndex = 36;
            this.button15.Text = "31";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(138, 156);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(28, 23);
            this.button17.TabIndex = 37;
            this.button17.Text = "0";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label25);
            this.groupBox17.Controls.Add(this.KIDOU_NATURE);
            this.groupBox17.Controls.Add(this.label26);
            this.groupBox17.Controls.Add(this.KIDOU_ABILITY);
            this.groupBox17.Controls.Add(this.label27);
            this.groupBox17.Controls.Add(this.KIDOU_GENDER);
            this.groupBox17.Controls.Add(this.label28);
            this.groupBox17.Controls.Add(this.KIDOU_SHINY);
            this.groupBox17.Controls.Add(this.label29);
            this.groupBox17.Controls.Add(this.KIDOU_HIDDENP);
            this.groupBox17.Controls.Add(this.label30);
            this.groupBox17.Controls.Add(this.KIDOU_HIDDENP_POWER);
            this.groupBox17.Controls.Add(this.label31);
            this.groupBox17.Controls.Add(this.KIDOU_SYNC);
            this.groupBox17.Location = new System.Drawing.Point(179, 9);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(405, 130);
            this.groupBox17.TabIndex = 1;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "絞り込み";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 24);
            this.label25.Name = "label25";
            this.label25.TabIndex = 0;
            this.label25.Text = "性格";
            // 
            // KIDOU_NATURE
            // 
            this.KIDOU_NATURE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_NATURE.FormattingEnabled = true;
            this.KIDOU_NATURE.Items.AddRange(new object[] {
            "-",
            "がんばりや",
            "さみしがり",
            "ゆうかん",
            "いじっぱり",
            "やんちゃ",
            "ずぶとい",
            "すなお",
            "のんき",
            "わんぱく",
            "のうてんき",
            "おくびょう",
            "せっかち",
            "まじめ",
            "ようき",
            "むじゃき",
            "ひかえめ",
            "おっとり",
            "れいせい",
            "てれや",
            "うっかりや",
            "おだやか",
            "おとなしい",
            "なまいき",
            "しんちょう",
            "きまぐれ"});
            this.KIDOU_NATURE.Location = new System.Drawing.Point(44, 20);
            this.KIDOU_NATURE.Name = "KIDOU_NATURE";
            this.KIDOU_NATURE.Size = new System.Drawing.Size(100, 20);
            this.KIDOU_NATURE.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(156, 24);
            this.label26.Name = "label26";
            this.label26.TabIndex = 2;
            this.label26.Text = "特性";
            // 
            // KIDOU_ABILITY
            // 
            this.KIDOU_ABILITY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_ABILITY.FormattingEnabled = true;
            this.KIDOU_ABILITY.Items.AddRange(new object[] {
            "-"});
            this.KIDOU_ABILITY.Location = new System.Drawing.Point(192, 20);
            this.KIDOU_ABILITY.Name = "KIDOU_ABILITY";
            this.KIDOU_ABILITY.Size = new System.Drawing.Size(130, 20);
            this.KIDOU_ABILITY.TabIndex = 3;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 54);
            this.label27.Name = "label27";
            this.label27.TabIndex = 4;
            this.label27.Text = "性別";
            // 
            // KIDOU_GENDER
            // 
            this.KIDOU_GENDER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_GENDER.FormattingEnabled = true;
            this.KIDOU_GENDER.Items.AddRange(new object[] {
            "-",
            "♂",
            "♀"});
            this.KIDOU_GENDER.Location = new System.Drawing.Point(44, 50);
            this.KIDOU_GENDER.Name = "KIDOU_GENDER";
            this.KIDOU_GENDER.Size = new System.Drawing.Size(100, 20);
            this.KIDOU_GENDER.TabIndex = 5;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(156, 54);
            this.label28.Name = "label28";
            this.label28.TabIndex = 6;
            this.label28.Text = "色違い";
            // 
            // KIDOU_SHINY
            // 
            this.KIDOU_SHINY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_SHINY.FormattingEnabled = true;
            this.KIDOU_SHINY.Items.AddRange(new object[] {
            "-",
            "色違い",
            "ひし形(◆)",
            "星型(★)"});
            this.KIDOU_SHINY.Location = new System.Drawing.Point(204, 50);
            this.KIDOU_SHINY.Name = "KIDOU_SHINY";
            this.KIDOU_SHINY.Size = new System.Drawing.Size(118, 20);
            this.KIDOU_SHINY.TabIndex = 7;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 84);
            this.label29.Name = "label29";
            this.label29.TabIndex = 8;
            this.label29.Text = "めざパ";
            // 
            // KIDOU_HIDDENP
            // 
            this.KIDOU_HIDDENP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_HIDDENP.FormattingEnabled = true;
            this.KIDOU_HIDDENP.Items.AddRange(new object[] {
            "-",
            "かくとう",
            "ひこう",
            "どく",
            "じめん",
            "いわ",
            "むし",
            "ゴースト",
            "はがね",
            "ほのお",
            "みず",
            "くさ",
            "でんき",
            "エスパー",
            "こおり",
            "ドラゴン",
            "あく"});
            this.KIDOU_HIDDENP.Location = new System.Drawing.Point(56, 80);
            this.KIDOU_HIDDENP.Name = "KIDOU_HIDDENP";
            this.KIDOU_HIDDENP.Size = new System.Drawing.Size(88, 20);
            this.KIDOU_HIDDENP.TabIndex = 9;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(156, 84);
            this.label30.Name = "label30";
            this.label30.TabIndex = 10;
            this.label30.Text = "威力";
            // 
            // KIDOU_HIDDENP_POWER
            // 
            this.KIDOU_HIDDENP_POWER.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_HIDDENP_POWER.Location = new System.Drawing.Point(192, 80);
            this.KIDOU_HIDDENP_POWER.MaxLength = 2;
            this.KIDOU_HIDDENP_POWER.MaxValue = ((ulong)(70ul));
            this.KIDOU_HIDDENP_POWER.MinValue = ((ulong)(30ul));
            this.KIDOU_HIDDENP_POWER.Name = "KIDOU_HIDDENP_POWER";
            this.KIDOU_HIDDENP_POWER.Placeholder = "";
            this.KIDOU_HIDDENP_POWER.Size = new System.Drawing.Size(30, 20);
            this.KIDOU_HIDDENP_POWER.TabIndex = 11;
            this.KIDOU_HIDDENP_POWER.Text = "30";
            this.KIDOU_HIDDENP_POWER.UseHexValue = false;
            this.KIDOU_HIDDENP_POWER.Value = ((ulong)(30ul));
            this.KIDOU_HIDDENP_POWER.ValueInt = ((uint)(30u));
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(226, 84);
            this.label31.Name = "label31";
            this.label31.TabIndex = 12;
            this.label31.Text = "以上";
            // 
            // KIDOU_SYNC
            // 
            this.KIDOU_SYNC.AutoSize = true;
            this.KIDOU_SYNC.Location = new System.Drawing.Point(10, 106);
            this.KIDOU_SYNC.Name = "KIDOU_SYNC";
            this.KIDOU_SYNC.Size = new System.Drawing.Size(66, 17);
            this.KIDOU_SYNC.TabIndex = 13;
            this.KIDOU_SYNC.Text = "シンクロ";
            this.KIDOU_SYNC.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.label37);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.label131);
            this.groupBox6.Controls.Add(this.label132);
            this.groupBox6.Controls.Add(this.KIDOU_FUKA_M_H);
            this.groupBox6.Controls.Add(this.KIDOU_FUKA_M_A);
            this.groupBox6.Controls.Add(this.KIDOU_FUKA_M_B);
            this.groupBox6.Controls.Add(this.KIDOU_FUKA_M_C);
            this.groupBox6.Controls.Add(this.KIDOU_FUKA_M_D);
            this.groupBox6.Controls.Add(this.KIDOU_FUKA_M_S);
            this.groupBox6.Controls.Add(this.KIDOU_FUKA_F_H);
            this.groupBox6.Controls.Add(this.KIDOU_FUKA_F_A);
            this.groupBox6.Controls.Add(this.KIDOU_FUKA_F_B);
            this.groupBox6.Controls.Add(this.KIDOU_FUKA_F_C);
            this.groupBox6.Controls.Add(this.KIDOU_FUKA_F_D);
            this.groupBox6.Controls.Add(this.KIDOU_FUKA_F_S);
            this.groupBox6.Location = new System.Drawing.Point(179, 9);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(200, 130);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "親の個体値";
            this.groupBox6.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(43, 18);
            this.label32.Name = "label32";
            this.label32.TabIndex = 0;
            this.label32.Text = "H";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(69, 18);
            this.label33.Name = "label33";
            this.label33.TabIndex = 1;
            this.label33.Text = "A";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(95, 18);
            this.label34.Name = "label34";
            this.label34.TabIndex = 2;
            this.label34.Text = "B";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(121, 18);
            this.label36.Name = "label36";
            this.label36.TabIndex = 3;
            this.label36.Text = "C";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(147, 18);
            this.label37.Name = "label37";
            this.label37.TabIndex = 4;
            this.label37.Text = "D";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(173, 18);
            this.label39.Name = "label39";
            this.label39.TabIndex = 5;
            this.label39.Text = "S";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(6, 40);
            this.label131.Name = "label131";
            this.label131.TabIndex = 6;
            this.label131.Text = "♂親";
            this.label131.Visible = false;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(6, 70);
            this.label132.Name = "label132";
            this.label132.TabIndex = 7;
            this.label132.Text = "♀親";
            this.label132.Visible = false;
            // 
            // KIDOU_FUKA_M_H
            // 
            this.KIDOU_FUKA_M_H.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_FUKA_M_H.Location = new System.Drawing.Point(36, 36);
            this.KIDOU_FUKA_M_H.MaxLength = 2;
            this.KIDOU_FUKA_M_H.MaxValue = ((ulong)(31ul));
            this.KIDOU_FUKA_M_H.MinValue = ((ulong)(0ul));
            this.KIDOU_FUKA_M_H.Name = "KIDOU_FUKA_M_H";
            this.KIDOU_FUKA_M_H.Placeholder = "";
            this.KIDOU_FUKA_M_H.Size = new System.Drawing.Size(24, 20);
            this.KIDOU_FUKA_M_H.TabIndex = 8;
            this.KIDOU_FUKA_M_H.Text = "31";
            this.KIDOU_FUKA_M_H.UseHexValue = false;
            this.KIDOU_FUKA_M_H.Value = ((ulong)(31ul));
            this.KIDOU_FUKA_M_H.ValueInt = ((uint)(31u));
            // 
            // KIDOU_FUKA_M_A
            // 
            this.KIDOU_FUKA_M_A.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_FUKA_M_A.Location = new System.Drawing.Point(62, 36);
            this.KIDOU_FUKA_M_A.MaxLength = 2;
            this.KIDOU_FUKA_M_A.MaxValue = ((ulong)(31ul));
            this.KIDOU_FUKA_M_A.MinValue = ((ulong)(0ul));
            this.KIDOU_FUKA_M_A.Name = "KIDOU_FUKA_M_A";
            this.KIDOU_FUKA_M_A.Placeholder = "";
            this.KIDOU_FUKA_M_A.Size = new System.Drawing.Size(24, 20);
            this.KIDOU_FUKA_M_A.TabIndex = 9;
            this.KIDOU_FUKA_M_A.Text = "31";
            this.KIDOU_FUKA_M_A.UseHexValue = false;
            this.KIDOU_FUKA_M_A.Value = ((ulong)(31ul));
            this.KIDOU_FUKA_M_A.ValueInt = ((uint)(31u));
            // 
            // KIDOU_FUKA_M_B
            // 
            this.KIDOU_FUKA_M_B.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_FUKA_M_B.Location = new System.Drawing.Point(88, 36);
            this.KIDOU_FUKA_M_B.MaxLength = 2;
            this.KIDOU_FUKA_M_B.MaxValue = ((ulong)(31ul));
            this.KIDOU_FUKA_M_B.MinValue = ((ulong)(0ul));
            this.KIDOU_FUKA_M_B.Name = "KIDOU_FUKA_M_B";
            this.KIDOU_FUKA_M_B.Placeholder = "";
            this.KIDOU_FUKA_M_B.Size = new System.Drawing.Size(24, 20);
            this.KIDOU_FUKA_M_B.TabIndex = 10;
            this.KIDOU_FUKA_M_B.Text = "31";
            this.KIDOU_FUKA_M_B.UseHexValue = false;
            this.KIDOU_FUKA_M_B.Value = ((ulong)(31ul));
            this.KIDOU_FUKA_M_B.ValueInt = ((uint)(31u));
            // 
            // KIDOU_FUKA_M_C
            // 
            this.KIDOU_FUKA_M_C.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_FUKA_M_C.Location = new System.Drawing.Point(114, 36);
            this.KIDOU_FUKA_M_C.MaxLength = 2;
            this.KIDOU_FUKA_M_C.MaxValue = ((ulong)(31ul));
            this.KIDOU_FUKA_M_C.MinValue = ((ulong)(0ul));
            this.KIDOU_FUKA_M_C.Name = "KIDOU_FUKA_M_C";
            this.KIDOU_FUKA_M_C.Placeholder = "";
            this.KIDOU_FUKA_M_C.Size = new System.Drawing.Size(24, 20);
            this.KIDOU_FUKA_M_C.TabIndex = 11;
            this.KIDOU_FUKA_M_C.Text = "31";
            this.KIDOU_FUKA_M_C.UseHexValue = false;
            this.KIDOU_FUKA_M_C.Value = ((ulong)(31ul));
            this.KIDOU_FUKA_M_C.ValueInt = ((uint)(31u));
            // 
            // KIDOU_FUKA_M_D
            // 
            this.KIDOU_FUKA_M_D.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_FUKA_M_D.Location = new System.Drawing.Point(140, 36);
            this.KIDOU_FUKA_M_D.MaxLength = 2;
            this.KIDOU_FUKA_M_D.MaxValue = ((ulong)(31ul));
            this.KIDOU_FUKA_M_D.MinValue = ((ulong)(0ul));
            this.KIDOU_FUKA_M_D.Name = "KIDOU_FUKA_M_D";
            this.KIDOU_FUKA_M_D.Placeholder = "";
            this.KIDOU_FUKA_M_D.Size = new System.Drawing.Size(24, 20);
            this.KIDOU_FUKA_M_D.TabIndex = 12;
            this.KIDOU_FUKA_M_D.Text = "31";
            this.KIDOU_FUKA_M_D.UseHexValue = false;
            this.KIDOU_FUKA_M_D.Value = ((ulong)(31ul));
            this.KIDOU_FUKA_M_D.ValueInt = ((uint)(31u));
            // 
            // KIDOU_FUKA_M_S
            // 
            this.KIDOU_FUKA_M_S.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_FUKA_M_S.Location = new System.Drawing.Point(166, 36);
            this.KIDOU_FUKA_M_S.MaxLength = 2;
            this.KIDOU_FUKA_M_S.MaxValue = ((ulong)(31ul));
            this.KIDOU_FUKA_M_S.MinValue = ((ulong)(0ul));
            this.KIDOU_FUKA_M_S.Name = "KIDOU_FUKA_M_S";
            this.KIDOU_FUKA_M_S.Placeholder = "";
            this.KIDOU_FUKA_M_S.Size = new System.Drawing.Size(24, 20);
            this.KIDOU_FUKA_M_S.TabIndex = 13;
            this.KIDOU_FUKA_M_S.Text = "31";
            this.KIDOU_FUKA_M_S.UseHexValue = false;
            this.KIDOU_FUKA_M_S.Value = ((ulong)(31ul));
            this.KIDOU_FUKA_M_S.ValueInt = ((uint)(31u));
            // 
            // KIDOU_FUKA_F_H
            // 
            this.KIDOU_FUKA_F_H.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_FUKA_F_H.Location = new System.Drawing.Point(36, 66);
            this.KIDOU_FUKA_F_H.MaxLength = 2;
            this.KIDOU_FUKA_F_H.MaxValue = ((ulong)(31ul));
            this.KIDOU_FUKA_F_H.MinValue = ((ulong)(0ul));
            this.KIDOU_FUKA_F_H.Name = "KIDOU_FUKA_F_H";
            this.KIDOU_FUKA_F_H.Placeholder = "";
            this.KIDOU_FUKA_F_H.Size = new System.Drawing.Size(24, 20);
            this.KIDOU_FUKA_F_H.TabIndex = 14;
            this.KIDOU_FUKA_F_H.Text = "31";
            this.KIDOU_FUKA_F_H.UseHexValue = false;
            this.KIDOU_FUKA_F_H.Value = ((ulong)(31ul));
            this.KIDOU_FUKA_F_H.ValueInt = ((uint)(31u));
            // 
            // KIDOU_FUKA_F_A
            // 
            this.KIDOU_FUKA_F_A.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_FUKA_F_A.Location = new System.Drawing.Point(62, 66);
            this.KIDOU_FUKA_F_A.MaxLength = 2;
            this.KIDOU_FUKA_F_A.MaxValue = ((ulong)(31ul));
            this.KIDOU_FUKA_F_A.MinValue = ((ulong)(0ul));
            this.KIDOU_FUKA_F_A.Name = "KIDOU_FUKA_F_A";
            this.KIDOU_FUKA_F_A.Placeholder = "";
            this.KIDOU_FUKA_F_A.Size = new System.Drawing.Size(24, 20);
            this.KIDOU_FUKA_F_A.TabIndex = 15;
            this.KIDOU_FUKA_F_A.Text = "31";
            this.KIDOU_FUKA_F_A.UseHexValue = false;
            this.KIDOU_FUKA_F_A.Value = ((ulong)(31ul));
            this.KIDOU_FUKA_F_A.ValueInt = ((uint)(31u));
            // 
            // KIDOU_FUKA_F_B
            // 
            this.KIDOU_FUKA_F_B.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_FUKA_F_B.Location = new System.Drawing.Point(88, 66);
            this.KIDOU_FUKA_F_B.MaxLength = 2;
            this.KIDOU_FUKA_F_B.MaxValue = ((ulong)(31ul));
            this.KIDOU_FUKA_F_B.MinValue = ((ulong)(0ul));
            this.KIDOU_FUKA_F_B.Name = "KIDOU_FUKA_F_B";
            this.KIDOU_FUKA_F_B.Placeholder = "";
            this.KIDOU_FUKA_F_B.Size = new System.Drawing.Size(24, 20);
            this.KIDOU_FUKA_F_B.TabIndex = 16;
            this.KIDOU_FUKA_F_B.Text = "31";
            this.KIDOU_FUKA_F_B.UseHexValue = false;
            this.KIDOU_FUKA_F_B.Value = ((ulong)(31ul));
            this.KIDOU_FUKA_F_B.ValueInt = ((uint)(31u));
            // 
            // KIDOU_FUKA_F_C
            // 
            this.KIDOU_FUKA_F_C.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_FUKA_F_C.Location = new System.Drawing.Point(114, 66);
            this.KIDOU_FUKA_F_C.MaxLength = 2;
            this.KIDOU_FUKA_F_C.MaxValue = ((ulong)(31ul));
            this.KIDOU_FUKA_F_C.MinValue = ((ulong)(0ul));
            this.KIDOU_FUKA_F_C.Name = "KIDOU_FUKA_F_C";
            this.KIDOU_FUKA_F_C.Placeholder = "";
            this.KIDOU_FUKA_F_C.Size = new System.Drawing.Size(24, 20);
            this.KIDOU_FUKA_F_C.TabIndex = 17;
            this.KIDOU_FUKA_F_C.Text = "31";
            this.KIDOU_FUKA_F_C.UseHexValue = false;
            this.KIDOU_FUKA_F_C.Value = ((ulong)(31ul));
            this.KIDOU_FUKA_F_C.ValueInt = ((uint)(31u));
            // 
            // KIDOU_FUKA_F_D
            // 
            this.KIDOU_FUKA_F_D.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_FUKA_F_D.Location = new System.Drawing.Point(140, 66);
            this.KIDOU_FUKA_F_D.MaxLength = 2;
            this.KIDOU_FUKA_F_D.MaxValue = ((ulong)(31ul));
            this.KIDOU_FUKA_F_D.MinValue = ((ulong)(0ul));
            this.KIDOU_FUKA_F_D.Name = "KIDOU_FUKA_F_D";
            this.KIDOU_FUKA_F_D.Placeholder = "";
            this.KIDOU_FUKA_F_D.Size = new System.Drawing.Size(24, 20);
            this.KIDOU_FUKA_F_D.TabIndex = 18;
            this.KIDOU_FUKA_F_D.Text = "31";
            this.KIDOU_FUKA_F_D.UseHexValue = false;
            this.KIDOU_FUKA_F_D.Value = ((ulong)(31ul));
            this.KIDOU_FUKA_F_D.ValueInt = ((uint)(31u));
            // 
            // KIDOU_FUKA_F_S
            // 
            this.KIDOU_FUKA_F_S.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_FUKA_F_S.Location = new System.Drawing.Point(166, 66);
            this.KIDOU_FUKA_F_S.MaxLength = 2;
            this.KIDOU_FUKA_F_S.MaxValue = ((ulong)(31ul));
            this.KIDOU_FUKA_F_S.MinValue = ((ulong)(0ul));
            this.KIDOU_FUKA_F_S.Name = "KIDOU_FUKA_F_S";
            this.KIDOU_FUKA_F_S.Placeholder = "";
            this.KIDOU_FUKA_F_S.Size = new System.Drawing.Size(24, 20);
            this.KIDOU_FUKA_F_S.TabIndex = 19;
            this.KIDOU_FUKA_F_S.Text = "31";
            this.KIDOU_FUKA_F_S.UseHexValue = false;
            this.KIDOU_FUKA_F_S.Value = ((ulong)(31ul));
            this.KIDOU_FUKA_F_S.ValueInt = ((uint)(31u));
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label40);
            this.groupBox15.Controls.Add(this.KIDOU_FUKA_OYAABILITY);
            this.groupBox15.Controls.Add(this.label42);
            this.groupBox15.Controls.Add(this.KIDOU_FUKA_GENDERRATE);
            this.groupBox15.Controls.Add(this.label43);
            this.groupBox15.Controls.Add(this.KIDOU_FUKA_NIDO);
            this.groupBox15.Controls.Add(this.KIDOU_FUKA_KAWARAZU);
            this.groupBox15.Controls.Add(this.KIDOU_FUKA_KOKUSAI);
            this.groupBox15.Location = new System.Drawing.Point(384, 9);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(200, 130);
            this.groupBox15.TabIndex = 3;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "親の条件";
            this.groupBox15.Visible = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 22);
            this.label40.Name = "label40";
            this.label40.TabIndex = 0;
            this.label40.Text = "親";
            // 
            // KIDOU_FUKA_OYAABILITY
            // 
            this.KIDOU_FUKA_OYAABILITY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_FUKA_OYAABILITY.FormattingEnabled = true;
            this.KIDOU_FUKA_OYAABILITY.Items.AddRange(new object[] {
            "メタモン",
            "特性無視",
            "♀親 特性1",
            "♀親 特性2",
            "♀親 夢特性"});
            this.KIDOU_FUKA_OYAABILITY.Location = new System.Drawing.Point(60, 18);
            this.KIDOU_FUKA_OYAABILITY.Name = "KIDOU_FUKA_OYAABILITY";
            this.KIDOU_FUKA_OYAABILITY.Size = new System.Drawing.Size(132, 20);
            this.KIDOU_FUKA_OYAABILITY.TabIndex = 1;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 48);
            this.label42.Name = "label42";
            this.label42.TabIndex = 2;
            this.label42.Text = "性別比";
            // 
            // KIDOU_FUKA_GENDERRATE
            // 
            this.KIDOU_FUKA_GENDERRATE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_FUKA_GENDERRATE.FormattingEnabled = true;
            this.KIDOU_FUKA_GENDERRATE.Items.AddRange(new object[] {
            "♂1:♀1",
            "♂3:♀1",
            "♂7:♀1",
            "♂1:♀3"});
            this.KIDOU_FUKA_GENDERRATE.Location = new System.Drawing.Point(60, 44);
            this.KIDOU_FUKA_GENDERRATE.Name = "KIDOU_FUKA_GENDERRATE";
            this.KIDOU_FUKA_GENDERRATE.Size = new System.Drawing.Size(132, 20);
            this.KIDOU_FUKA_GENDERRATE.TabIndex = 3;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 74);
            this.label43.Name = "label43";
            this.label43.TabIndex = 4;
            this.label43.Text = "ニドラン";
            // 
            // KIDOU_FUKA_NIDO
            // 
            this.KIDOU_FUKA_NIDO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_FUKA_NIDO.FormattingEnabled = true;
            this.KIDOU_FUKA_NIDO.Items.AddRange(new object[] {
            "-",
            "ニドラン(0で♀)",
            "ニドラン(1で♀)"});
            this.KIDOU_FUKA_NIDO.Location = new System.Drawing.Point(60, 70);
            this.KIDOU_FUKA_NIDO.Name = "KIDOU_FUKA_NIDO";
            this.KIDOU_FUKA_NIDO.Size = new System.Drawing.Size(132, 20);
            this.KIDOU_FUKA_NIDO.TabIndex = 5;
            // 
            // KIDOU_FUKA_KAWARAZU
            // 
            this.KIDOU_FUKA_KAWARAZU.AutoSize = true;
            this.KIDOU_FUKA_KAWARAZU.Location = new System.Drawing.Point(6, 100);
            this.KIDOU_FUKA_KAWARAZU.Name = "KIDOU_FUKA_KAWARAZU";
            this.KIDOU_FUKA_KAWARAZU.Size = new System.Drawing.Size(99, 17);
            this.KIDOU_FUKA_KAWARAZU.TabIndex = 6;
            this.KIDOU_FUKA_KAWARAZU.Text = "かわらずのいし";
            this.KIDOU_FUKA_KAWARAZU.UseVisualStyleBackColor = true;
            // 
            // KIDOU_FUKA_KOKUSAI
            // 
            this.KIDOU_FUKA_KOKUSAI.AutoSize = true;
            this.KIDOU_FUKA_KOKUSAI.Location = new System.Drawing.Point(112, 100);
            this.KIDOU_FUKA_KOKUSAI.Name = "KIDOU_FUKA_KOKUSAI";
            this.KIDOU_FUKA_KOKUSAI.Size = new System.Drawing.Size(66, 17);
            this.KIDOU_FUKA_KOKUSAI.TabIndex = 7;
            this.KIDOU_FUKA_KOKUSAI.Text = "国際孵化";
            this.KIDOU_FUKA_KOKUSAI.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(185, 156);
            this.label35.Name = "label35";
            this.label35.TabIndex = 4;
            this.label35.Text = "消費数";
            // 
            // KIDOU_FRAMEMIN
            // 
            this.KIDOU_FRAMEMIN.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_FRAMEMIN.Location = new System.Drawing.Point(234, 152);
            this.KIDOU_FRAMEMIN.MaxLength = 5;
            this.KIDOU_FRAMEMIN.MaxValue = ((ulong)(99999ul));
            this.KIDOU_FRAMEMIN.MinValue = ((ulong)(0ul));
            this.KIDOU_FRAMEMIN.Name = "KIDOU_FRAMEMIN";
            this.KIDOU_FRAMEMIN.Placeholder = "";
            this.KIDOU_FRAMEMIN.Size = new System.Drawing.Size(45, 20);
            this.KIDOU_FRAMEMIN.TabIndex = 5;
            this.KIDOU_FRAMEMIN.Text = "0";
            this.KIDOU_FRAMEMIN.UseHexValue = false;
            this.KIDOU_FRAMEMIN.Value = ((ulong)(0ul));
            this.KIDOU_FRAMEMIN.ValueInt = ((uint)(0u));
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(281, 156);
            this.label38.Name = "label38";
            this.label38.TabIndex = 6;
            this.label38.Text = "～";
            // 
            // KIDOU_FRAMEMAX
            // 
            this.KIDOU_FRAMEMAX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_FRAMEMAX.Location = new System.Drawing.Point(306, 152);
            this.KIDOU_FRAMEMAX.MaxLength = 5;
            this.KIDOU_FRAMEMAX.MaxValue = ((ulong)(99999ul));
            this.KIDOU_FRAMEMAX.MinValue = ((ulong)(0ul));
            this.KIDOU_FRAMEMAX.Name = "KIDOU_FRAMEMAX";
            this.KIDOU_FRAMEMAX.Placeholder = "";
            this.KIDOU_FRAMEMAX.Size = new System.Drawing.Size(50, 20);
            this.KIDOU_FRAMEMAX.TabIndex = 7;
            this.KIDOU_FRAMEMAX.Text = "50";
            this.KIDOU_FRAMEMAX.UseHexValue = false;
            this.KIDOU_FRAMEMAX.Value = ((ulong)(50ul));
            this.KIDOU_FRAMEMAX.ValueInt = ((uint)(50u));
            // 
            // KIDOU_FUKA_PANEL
            // 
            this.KIDOU_FUKA_PANEL.Controls.Add(this.FUKA_GROUP2);
            this.KIDOU_FUKA_PANEL.Controls.Add(this.FUKA_GROUP3);
            this.KIDOU_FUKA_PANEL.Location = new System.Drawing.Point(6, 208);
            this.KIDOU_FUKA_PANEL.Name = "KIDOU_FUKA_PANEL";
            this.KIDOU_FUKA_PANEL.Size = new System.Drawing.Size(954, 70);
            this.KIDOU_FUKA_PANEL.TabIndex = 8;
            this.KIDOU_FUKA_PANEL.Visible = false;
            // 
            // FUKA_GROUP2
            // 
            this.FUKA_GROUP2.Controls.Add(this.KIDOU_FUKA_FUKAPRP);
            this.FUKA_GROUP2.Controls.Add(this.KIDOU_FUKA_BW2_KOTAI);
            this.FUKA_GROUP2.Controls.Add(this.KIDOU_FUKA_BW2_PID);
            this.FUKA_GROUP2.Location = new System.Drawing.Point(0, 0);
            this.FUKA_GROUP2.Name = "FUKA_GROUP2";
            this.FUKA_GROUP2.Size = new System.Drawing.Size(400, 68);
            this.FUKA_GROUP2.TabIndex = 0;
            this.FUKA_GROUP2.TabStop = false;
            this.FUKA_GROUP2.Text = "孵化オプション";
            // 
            // KIDOU_FUKA_FUKAPRP
            // 
            this.KIDOU_FUKA_FUKAPRP.AutoSize = true;
            this.KIDOU_FUKA_FUKAPRP.Location = new System.Drawing.Point(10, 20);
            this.KIDOU_FUKA_FUKAPRP.Name = "KIDOU_FUKA_FUKAPRP";
            this.KIDOU_FUKA_FUKAPRP.Size = new System.Drawing.Size(159, 17);
            this.KIDOU_FUKA_FUKAPRP.TabIndex = 0;
            this.KIDOU_FUKA_FUKAPRP.Text = "孵化PRP (小屋中/小屋外)";
            this.KIDOU_FUKA_FUKAPRP.UseVisualStyleBackColor = true;
            // 
            // KIDOU_FUKA_BW2_KOTAI
            // 
            this.KIDOU_FUKA_BW2_KOTAI.AutoSize = true;
            this.KIDOU_FUKA_BW2_KOTAI.Checked = true;
            this.KIDOU_FUKA_BW2_KOTAI.Location = new System.Drawing.Point(210, 16);
            this.KIDOU_FUKA_BW2_KOTAI.Name = "KIDOU_FUKA_BW2_KOTAI";
            this.KIDOU_FUKA_BW2_KOTAI.Size = new System.Drawing.Size(119, 17);
            this.KIDOU_FUKA_BW2_KOTAI.TabIndex = 1;
            this.KIDOU_FUKA_BW2_KOTAI.TabStop = true;
            this.KIDOU_FUKA_BW2_KOTAI.Text = "個体値検索 (BW2)";
            this.KIDOU_FUKA_BW2_KOTAI.UseVisualStyleBackColor = true;
            this.KIDOU_FUKA_BW2_KOTAI.CheckedChanged += new System.EventHandler(this.KIDOU_FUKA_BW2_KOTAI_CheckedChanged);
            // 
            // KIDOU_FUKA_BW2_PID
            // 
            this.KIDOU_FUKA_BW2_PID.AutoSize = true;
            this.KIDOU_FUKA_BW2_PID.Location = new System.Drawing.Point(210, 40);
            this.KIDOU_FUKA_BW2_PID.Name = "KIDOU_FUKA_BW2_PID";
            this.KIDOU_FUKA_BW2_PID.Size = new System.Drawing.Size(107, 17);
            this.KIDOU_FUKA_BW2_PID.TabIndex = 2;
            this.KIDOU_FUKA_BW2_PID.Text = "PID検索 (BW2)";
            this.KIDOU_FUKA_BW2_PID.UseVisualStyleBackColor = true;
            // 
            // FUKA_GROUP3
            // 
            this.FUKA_GROUP3.Controls.Add(this.label44);
            this.FUKA_GROUP3.Controls.Add(this.KIDOU_FUKA_SHINY);
            this.FUKA_GROUP3.Controls.Add(this.label45);
            this.FUKA_GROUP3.Controls.Add(this.KIDOU_FUKA_ABILITY);
            this.FUKA_GROUP3.Controls.Add(this.label46);
            this.FUKA_GROUP3.Controls.Add(this.KIDOU_FUKA_NATURE);
            this.FUKA_GROUP3.Controls.Add(this.label47);
            this.FUKA_GROUP3.Controls.Add(this.KIDOU_FUKA_GENDER);
            this.FUKA_GROUP3.Controls.Add(this.label48);
            this.FUKA_GROUP3.Controls.Add(this.KIDOU_FUKA_HIDDENP);
            this.FUKA_GROUP3.Controls.Add(this.label49);
            this.FUKA_GROUP3.Controls.Add(this.KIDOU_FUKA_HIDDENPP);
            this.FUKA_GROUP3.Controls.Add(this.label50);
            this.FUKA_GROUP3.Location = new System.Drawing.Point(406, 0);
            this.FUKA_GROUP3.Name = "FUKA_GROUP3";
            this.FUKA_GROUP3.Size = new System.Drawing.Size(546, 68);
            this.FUKA_GROUP3.TabIndex = 1;
            this.FUKA_GROUP3.TabStop = false;
            this.FUKA_GROUP3.Text = "孵化の絞り込み";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 20);
            this.label44.Name = "label44";
            this.label44.TabIndex = 0;
            this.label44.Text = "色違い";
            // 
            // KIDOU_FUKA_SHINY
            // 
            this.KIDOU_FUKA_SHINY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_FUKA_SHINY.FormattingEnabled = true;
            this.KIDOU_FUKA_SHINY.Items.AddRange(new object[] {
            "-",
            "色違い",
            "ひし形(◆)",
            "星型(★)"});
            this.KIDOU_FUKA_SHINY.Location = new System.Drawing.Point(54, 16);
            this.KIDOU_FUKA_SHINY.Name = "KIDOU_FUKA_SHINY";
            this.KIDOU_FUKA_SHINY.Size = new System.Drawing.Size(110, 20);
            this.KIDOU_FUKA_SHINY.TabIndex = 1;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(174, 20);
            this.label45.Name = "label45";
            this.label45.TabIndex = 2;
            this.label45.Text = "特性";
            // 
            // KIDOU_FUKA_ABILITY
            // 
            this.KIDOU_FUKA_ABILITY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_FUKA_ABILITY.FormattingEnabled = true;
            this.KIDOU_FUKA_ABILITY.Items.AddRange(new object[] {
            "-",
            "特性1",
            "特性2",
            "夢特性",
            "♀親と同じ"});
            this.KIDOU_FUKA_ABILITY.Location = new System.Drawing.Point(206, 16);
            this.KIDOU_FUKA_ABILITY.Name = "KIDOU_FUKA_ABILITY";
            this.KIDOU_FUKA_ABILITY.Size = new System.Drawing.Size(110, 20);
            this.KIDOU_FUKA_ABILITY.TabIndex = 3;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(326, 20);
            this.label46.Name = "label46";
            this.label46.TabIndex = 4;
            this.label46.Text = "性格";
            // 
            // KIDOU_FUKA_NATURE
            // 
            this.KIDOU_FUKA_NATURE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_FUKA_NATURE.FormattingEnabled = true;
            this.KIDOU_FUKA_NATURE.Items.AddRange(new object[] {
            "-",
            "がんばりや",
            "さみしがり",
            "ゆうかん",
            "いじっぱり",
            "やんちゃ",
            "ずぶとい",
            "すなお",
            "のんき",
            "わんぱく",
            "のうてんき",
            "おくびょう",
            "せっかち",
            "まじめ",
            "ようき",
            "むじゃき",
            "ひかえめ",
            "おっとり",
            "れいせい",
            "てれや",
            "うっかりや",
            "おだやか",
            "おとなしい",
            "なまいき",
            "しんちょう",
            "きまぐれ"});
            this.KIDOU_FUKA_NATURE.Location = new System.Drawing.Point(358, 16);
            this.KIDOU_FUKA_NATURE.Name = "KIDOU_FUKA_NATURE";
            this.KIDOU_FUKA_NATURE.Size = new System.Drawing.Size(100, 20);
            this.KIDOU_FUKA_NATURE.TabIndex = 5;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 46);
            this.label47.Name = "label47";
            this.label47.TabIndex = 6;
            this.label47.Text = "性別";
            // 
            // KIDOU_FUKA_GENDER
            // 
            this.KIDOU_FUKA_GENDER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_FUKA_GENDER.FormattingEnabled = true;
            this.KIDOU_FUKA_GENDER.Items.AddRange(new object[] {
            "-",
            "♂",
            "♀"});
            this.KIDOU_FUKA_GENDER.Location = new System.Drawing.Point(54, 42);
            this.KIDOU_FUKA_GENDER.Name = "KIDOU_FUKA_GENDER";
            this.KIDOU_FUKA_GENDER.Size = new System.Drawing.Size(60, 20);
            this.KIDOU_FUKA_GENDER.TabIndex = 7;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(174, 46);
            this.label48.Name = "label48";
            this.label48.TabIndex = 8;
            this.label48.Text = "めざパ";
            // 
            // KIDOU_FUKA_HIDDENP
            // 
            this.KIDOU_FUKA_HIDDENP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KIDOU_FUKA_HIDDENP.FormattingEnabled = true;
            this.KIDOU_FUKA_HIDDENP.Items.AddRange(new object[] {
            "-",
            "かくとう",
            "ひこう",
            "どく",
            "じめん",
            "いわ",
            "むし",
            "ゴースト",
            "はがね",
            "ほのお",
            "みず",
            "くさ",
            "でんき",
            "エスパー",
            "こおり",
            "ドラゴン",
            "あく"});
            this.KIDOU_FUKA_HIDDENP.Location = new System.Drawing.Point(222, 42);
            this.KIDOU_FUKA_HIDDENP.Name = "KIDOU_FUKA_HIDDENP";
            this.KIDOU_FUKA_HIDDENP.Size = new System.Drawing.Size(94, 20);
            this.KIDOU_FUKA_HIDDENP.TabIndex = 9;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(326, 46);
            this.label49.Name = "label49";
            this.label49.TabIndex = 10;
            this.label49.Text = "威力";
            // 
            // KIDOU_FUKA_HIDDENPP
            // 
            this.KIDOU_FUKA_HIDDENPP.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIDOU_FUKA_HIDDENPP.Location = new System.Drawing.Point(358, 42);
            this.KIDOU_FUKA_HIDDENPP.MaxLength = 2;
            this.KIDOU_FUKA_HIDDENPP.MaxValue = ((ulong)(70ul));
            this.KIDOU_FUKA_HIDDENPP.MinValue = ((ulong)(30ul));
            this.KIDOU_FUKA_HIDDENPP.Name = "KIDOU_FUKA_HIDDENPP";
            this.KIDOU_FUKA_HIDDENPP.Placeholder = "";
            this.KIDOU_FUKA_HIDDENPP.Size = new System.Drawing.Size(30, 20);
            this.KIDOU_FUKA_HIDDENPP.TabIndex = 11;
            this.KIDOU_FUKA_HIDDENPP.Text = "30";
            this.KIDOU_FUKA_HIDDENPP.UseHexValue = false;
            this.KIDOU_FUKA_HIDDENPP.Value = ((ulong)(30ul));
            this.KIDOU_FUKA_HIDDENPP.ValueInt = ((uint)(30u));
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(392, 46);
            this.label50.Name = "label50";
            this.label50.TabIndex = 12;
            this.label50.Text = "以上";
            // 
            // SearchGroup
            // 
            this.SearchGroup.Controls.Add(this.label51);
            this.SearchGroup.Controls.Add(this.YY1);
            this.SearchGroup.Controls.Add(this.label52);
            this.SearchGroup.Controls.Add(this.MM1);
            this.SearchGroup.Controls.Add(this.label53);
            this.SearchGroup.Controls.Add(this.DD1);
            this.SearchGroup.Controls.Add(this.label54);
            this.SearchGroup.Controls.Add(this.YY2);
            this.SearchGroup.Controls.Add(this.label55);
            this.SearchGroup.Controls.Add(this.MM2);
            this.SearchGroup.Controls.Add(this.label56);
            this.SearchGroup.Controls.Add(this.DD2);
            this.SearchGroup.Controls.Add(this.label57);
            this.SearchGroup.Controls.Add(this.label59);
            this.SearchGroup.Controls.Add(this.hh1);
            this.SearchGroup.Controls.Add(this.label60);
            this.SearchGroup.Controls.Add(this.hh2);
            this.SearchGroup.Controls.Add(this.label61);
            this.SearchGroup.Controls.Add(this.mm_1);
            this.SearchGroup.Controls.Add(this.label62);
            this.SearchGroup.Controls.Add(this.mm_2);
            this.SearchGroup.Controls.Add(this.label63);
            this.SearchGroup.Controls.Add(this.ss1);
            this.SearchGroup.Controls.Add(this.label64);
            this.SearchGroup.Controls.Add(this.ss2);
            this.SearchGroup.Controls.Add(this.KEY_A);
            this.SearchGroup.Controls.Add(this.KEY_B);
            this.SearchGroup.Controls.Add(this.KEY_X);
            this.SearchGroup.Controls.Add(this.KEY_Y);
            this.SearchGroup.Controls.Add(this.KEY_L);
            this.SearchGroup.Controls.Add(this.KEY_R);
            this.SearchGroup.Controls.Add(this.KEY_UP);
            this.SearchGroup.Controls.Add(this.KEY_DOWN);
            this.SearchGroup.Controls.Add(this.KEY_LEFT);
            this.SearchGroup.Controls.Add(this.KEY_RIGHT);
            this.SearchGroup.Controls.Add(this.KEY_SE);
            this.SearchGroup.Controls.Add(this.KEY_ST);
            this.SearchGroup.Controls.Add(this.label65);
            this.SearchGroup.Controls.Add(this.button1);
            this.SearchGroup.Controls.Add(this.SearchButton);
            this.SearchGroup.Controls.Add(this.CancelButton);
            this.SearchGroup.Controls.Add(this.checkBox2);
            this.SearchGroup.Controls.Add(this.LogLabel);
            this.SearchGroup.Location = new System.Drawing.Point(6, 312);
            this.SearchGroup.Name = "SearchGroup";
            this.SearchGroup.Size = new System.Drawing.Size(966, 96);
            this.SearchGroup.TabIndex = 4;
            this.SearchGroup.TabStop = false;
            this.SearchGroup.Text = "検索範囲";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(8, 22);
            this.label51.Name = "label51";
            this.label51.TabIndex = 0;
            this.label51.Text = "開始";
            // 
            // YY1
            // 
            this.YY1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.YY1.Location = new System.Drawing.Point(44, 18);
            this.YY1.MaxLength = 2;
            this.YY1.MaxValue = ((ulong)(99ul));
            this.YY1.MinValue = ((ulong)(0ul));
            this.YY1.Name = "YY1";
            this.YY1.Placeholder = "";
            this.YY1.Size = new System.Drawing.Size(28, 20);
            this.YY1.TabIndex = 1;
            this.YY1.Text = "25";
            this.YY1.UseHexValue = false;
            this.YY1.Value = ((ulong)(25ul));
            this.YY1.ValueInt = ((uint)(25u));
            this.YY1.TextChanged += new System.EventHandler(this.DateTextChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(74, 22);
            this.label52.Name = "label52";
            this.label52.TabIndex = 2;
            this.label52.Text = "/";
            // 
            // MM1
            // 
            this.MM1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.MM1.Location = new System.Drawing.Point(84, 18);
            this.MM1.MaxLength = 2;
            this.MM1.MaxValue = ((ulong)(12ul));
            this.MM1.MinValue = ((ulong)(1ul));
            this.MM1.Name = "MM1";
            this.MM1.Placeholder = "";
            this.MM1.Size = new System.Drawing.Size(28, 20);
            this.MM1.TabIndex = 3;
            this.MM1.Text = "1";
            this.MM1.UseHexValue = false;
            this.MM1.Value = ((ulong)(1ul));
            this.MM1.ValueInt = ((uint)(1u));
            this.MM1.TextChanged += new System.EventHandler(this.DateTextChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(114, 22);
            this.label53.Name = "label53";
            this.label53.TabIndex = 4;
            this.label53.Text = "/";
            // 
            // DD1
            // 
            this.DD1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.DD1.Location = new System.Drawing.Point(124, 18);
            this.DD1.MaxLength = 2;
            this.DD1.MaxValue = ((ulong)(31ul));
            this.DD1.MinValue = ((ulong)(1ul));
            this.DD1.Name = "DD1";
            this.DD1.Placeholder = "";
            this.DD1.Size = new System.Drawing.Size(28, 20);
            this.DD1.TabIndex = 5;
            this.DD1.Text = "1";
            this.DD1.UseHexValue = false;
            this.DD1.Value = ((ulong)(1ul));
            this.DD1.ValueInt = ((uint)(1u));
            this.DD1.TextChanged += new System.EventHandler(this.DateTextChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(8, 48);
            this.label54.Name = "label54";
            this.label54.TabIndex = 6;
            this.label54.Text = "終了";
            // 
            // YY2
            // 
            this.YY2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.YY2.Location = new System.Drawing.Point(44, 44);
            this.YY2.MaxLength = 2;
            this.YY2.MaxValue = ((ulong)(99ul));
            this.YY2.MinValue = ((ulong)(0ul));
            this.YY2.Name = "YY2";
            this.YY2.Placeholder = "";
            this.YY2.Size = new System.Drawing.Size(28, 20);
            this.YY2.TabIndex = 7;
            this.YY2.Text = "25";
            this.YY2.UseHexValue = false;
            this.YY2.Value = ((ulong)(25ul));
            this.YY2.ValueInt = ((uint)(25u));
            this.YY2.TextChanged += new System.EventHandler(this.DateTextChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(74, 48);
            this.label55.Name = "label55";
            this.label55.TabIndex = 8;
            this.label55.Text = "/";
            // 
            // MM2
            // 
            this.MM2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.MM2.Location = new System.Drawing.Point(84, 44);
            this.MM2.MaxLength = 2;
            this.MM2.MaxValue = ((ulong)(12ul));
            this.MM2.MinValue = ((ulong)(1ul));
            this.MM2.Name = "MM2";
            this.MM2.Placeholder = "";
            this.MM2.Size = new System.Drawing.Size(28, 20);
            this.MM2.TabIndex = 9;
            this.MM2.Text = "1";
            this.MM2.UseHexValue = false;
            this.MM2.Value = ((ulong)(1ul));
            this.MM2.ValueInt = ((uint)(1u));
            this.MM2.TextChanged += new System.EventHandler(this.DateTextChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(114, 48);
            this.label56.Name = "label56";
            this.label56.TabIndex = 10;
            this.label56.Text = "/";
            // 
            // DD2
            // 
            this.DD2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.DD2.Location = new System.Drawing.Point(124, 44);
            this.DD2.MaxLength = 2;
            this.DD2.MaxValue = ((ulong)(31ul));
            this.DD2.MinValue = ((ulong)(1ul));
            this.DD2.Name = "DD2";
            this.DD2.Placeholder = "";
            this.DD2.Size = new System.Drawing.Size(28, 20);
            this.DD2.TabIndex = 11;
            this.DD2.Text = "3";
            this.DD2.UseHexValue = false;
            this.DD2.Value = ((ulong)(3ul));
            this.DD2.ValueInt = ((uint)(3u));
            this.DD2.TextChanged += new System.EventHandler(this.DateTextChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(8, 74);
            this.label57.Name = "label57";
            this.label57.TabIndex = 12;
            this.label57.Text = "(年は2000年からの2桁)";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(170, 22);
            this.label59.Name = "label59";
            this.label59.TabIndex = 13;
            this.label59.Text = "時";
            // 
            // hh1
            // 
            this.hh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.hh1.Location = new System.Drawing.Point(192, 18);
            this.hh1.MaxLength = 2;
            this.hh1.MaxValue = ((ulong)(23ul));
            this.hh1.MinValue = ((ulong)(0ul));
            this.hh1.Name = "hh1";
            this.hh1.Placeholder = "";
            this.hh1.Size = new System.Drawing.Size(28, 20);
            this.hh1.TabIndex = 14;
            this.hh1.Text = "0";
            this.hh1.UseHexValue = false;
            this.hh1.Value = ((ulong)(0ul));
            this.hh1.ValueInt = ((uint)(0u));
            this.hh1.TextChanged += new System.EventHandler(this.DateTextChanged);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(222, 22);
            this.label60.Name = "label60";
            this.label60.TabIndex = 15;
            this.label60.Text = "～";
            // 
            // hh2
            // 
            this.hh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.hh2.Location = new System.Drawing.Point(238, 18);
            this.hh2.MaxLength = 2;
            this.hh2.MaxValue = ((ulong)(23ul));
            this.hh2.MinValue = ((ulong)(0ul));
            this.hh2.Name = "hh2";
            this.hh2.Placeholder = "";
            this.hh2.Size = new System.Drawing.Size(28, 20);
            this.hh2.TabIndex = 16;
            this.hh2.Text = "23";
            this.hh2.UseHexValue = false;
            this.hh2.Value = ((ulong)(23ul));
            this.hh2.ValueInt = ((uint)(23u));
            this.hh2.TextChanged += new System.EventHandler(this.DateTextChanged);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(170, 48);
            this.label61.Name = "label61";
            this.label61.TabIndex = 17;
            this.label61.Text = "分";
            // 
            // mm_1
            // 
            this.mm_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.mm_1.Location = new System.Drawing.Point(192, 44);
            this.mm_1.MaxLength = 2;
            this.mm_1.MaxValue = ((ulong)(59ul));
            this.mm_1.MinValue = ((ulong)(0ul));
            this.mm_1.Name = "mm_1";
            this.mm_1.Placeholder = "";
            this.mm_1.Size = new System.Drawing.Size(28, 20);
            this.mm_1.TabIndex = 18;
            this.mm_1.Text = "0";
            this.mm_1.UseHexValue = false;
            this.mm_1.Value = ((ulong)(0ul));
            this.mm_1.ValueInt = ((uint)(0u));
            this.mm_1.TextChanged += new System.EventHandler(this.DateTextChanged);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(222, 48);
            this.label62.Name = "label62";
            this.label62.TabIndex = 19;
            this.label62.Text = "～";
            // 
            // mm_2
            // 
            this.mm_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.mm_2.Location = new System.Drawing.Point(238, 44);
            this.mm_2.MaxLength = 2;
            this.mm_2.MaxValue = ((ulong)(59ul));
            this.mm_2.MinValue = ((ulong)(0ul));
            this.mm_2.Name = "mm_2";
            this.mm_2.Placeholder = "";
            this.mm_2.Size = new System.Drawing.Size(28, 20);
            this.mm_2.TabIndex = 20;
            this.mm_2.Text = "59";
            this.mm_2.UseHexValue = false;
            this.mm_2.Value = ((ulong)(59ul));
            this.mm_2.ValueInt = ((uint)(59u));
            this.mm_2.TextChanged += new System.EventHandler(this.DateTextChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(170, 74);
            this.label63.Name = "label63";
            this.label63.TabIndex = 21;
            this.label63.Text = "秒";
            // 
            // ss1
            // 
            this.ss1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ss1.Location = new System.Drawing.Point(192, 70);
            this.ss1.MaxLength = 2;
            this.ss1.MaxValue = ((ulong)(59ul));
            this.ss1.MinValue = ((ulong)(0ul));
            this.ss1.Name = "ss1";
            this.ss1.Placeholder = "";
            this.ss1.Size = new System.Drawing.Size(28, 20);
            this.ss1.TabIndex = 22;
            this.ss1.Text = "0";
            this.ss1.UseHexValue = false;
            this.ss1.Value = ((ulong)(0ul));
            this.ss1.ValueInt = ((uint)(0u));
            this.ss1.TextChanged += new System.EventHandler(this.DateTextChanged);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(222, 74);
            this.label64.Name = "label64";
            this.label64.TabIndex = 23;
            this.label64.Text = "～";
            // 
            // ss2
            // 
            this.ss2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ss2.Location = new System.Drawing.Point(238, 70);
            this.ss2.MaxLength = 2;
            this.ss2.MaxValue = ((ulong)(59ul));
            this.ss2.MinValue = ((ulong)(0ul));
            this.ss2.Name = "ss2";
            this.ss2.Placeholder = "";
            this.ss2.Size = new System.Drawing.Size(28, 20);
            this.ss2.TabIndex = 24;
            this.ss2.Text = "59";
            this.ss2.UseHexValue = false;
            this.ss2.Value = ((ulong)(59ul));
            this.ss2.ValueInt = ((uint)(59u));
            this.ss2.TextChanged += new System.EventHandler(this.DateTextChanged);
            // 
            // KEY_A
            // 
            this.KEY_A.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_A.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_A.ForeColor = System.Drawing.Color.White;
            this.KEY_A.Location = new System.Drawing.Point(290, 16);
            this.KEY_A.Name = "KEY_A";
            this.KEY_A.Size = new System.Drawing.Size(48, 22);
            this.KEY_A.TabIndex = 25;
            this.KEY_A.Tag = "1";
            this.KEY_A.Text = "A";
            this.KEY_A.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_A.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_A.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_A.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_A.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_B
            // 
            this.KEY_B.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_B.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_B.ForeColor = System.Drawing.Color.White;
            this.KEY_B.Location = new System.Drawing.Point(342, 16);
            this.KEY_B.Name = "KEY_B";
            this.KEY_B.Size = new System.Drawing.Size(48, 22);
            this.KEY_B.TabIndex = 26;
            this.KEY_B.Tag = "2";
            this.KEY_B.Text = "B";
            this.KEY_B.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_B.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_B.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_B.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_B.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_X
            // 
            this.KEY_X.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_X.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_X.ForeColor = System.Drawing.Color.White;
            this.KEY_X.Location = new System.Drawing.Point(394, 16);
            this.KEY_X.Name = "KEY_X";
            this.KEY_X.Size = new System.Drawing.Size(48, 22);
            this.KEY_X.TabIndex = 27;
            this.KEY_X.Tag = "1024";
            this.KEY_X.Text = "X";
            this.KEY_X.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_X.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_X.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_X.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_X.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_Y
            // 
            this.KEY_Y.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_Y.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_Y.ForeColor = System.Drawing.Color.White;
            this.KEY_Y.Location = new System.Drawing.Point(446, 16);
            this.KEY_Y.Name = "KEY_Y";
            this.KEY_Y.Size = new System.Drawing.Size(48, 22);
            this.KEY_Y.TabIndex = 28;
            this.KEY_Y.Tag = "2048";
            this.KEY_Y.Text = "Y";
            this.KEY_Y.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_Y.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_Y.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_Y.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_Y.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_L
            // 
            this.KEY_L.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_L.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_L.ForeColor = System.Drawing.Color.White;
            this.KEY_L.Location = new System.Drawing.Point(498, 16);
            this.KEY_L.Name = "KEY_L";
            this.KEY_L.Size = new System.Drawing.Size(48, 22);
            this.KEY_L.TabIndex = 29;
            this.KEY_L.Tag = "512";
            this.KEY_L.Text = "L";
            this.KEY_L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_L.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_L.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_L.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_L.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_R
            // 
            this.KEY_R.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_R.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_R.ForeColor = System.Drawing.Color.White;
            this.KEY_R.Location = new System.Drawing.Point(550, 16);
            this.KEY_R.Name = "KEY_R";
            this.KEY_R.Size = new System.Drawing.Size(48, 22);
            this.KEY_R.TabIndex = 30;
            this.KEY_R.Tag = "256";
            this.KEY_R.Text = "R";
            this.KEY_R.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_R.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_R.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_R.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_R.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_UP
            // 
            this.KEY_UP.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_UP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_UP.ForeColor = System.Drawing.Color.White;
            this.KEY_UP.Location = new System.Drawing.Point(290, 42);
            this.KEY_UP.Name = "KEY_UP";
            this.KEY_UP.Size = new System.Drawing.Size(48, 22);
            this.KEY_UP.TabIndex = 31;
            this.KEY_UP.Tag = "64";
            this.KEY_UP.Text = "↑";
            this.KEY_UP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_UP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_UP.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_UP.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_UP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_DOWN
            // 
            this.KEY_DOWN.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_DOWN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_DOWN.ForeColor = System.Drawing.Color.White;
            this.KEY_DOWN.Location = new System.Drawing.Point(342, 42);
            this.KEY_DOWN.Name = "KEY_DOWN";
            this.KEY_DOWN.Size = new System.Drawing.Size(48, 22);
            this.KEY_DOWN.TabIndex = 32;
            this.KEY_DOWN.Tag = "128";
            this.KEY_DOWN.Text = "↓";
            this.KEY_DOWN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_DOWN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_DOWN.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_DOWN.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_DOWN.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_LEFT
            // 
            this.KEY_LEFT.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_LEFT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_LEFT.ForeColor = System.Drawing.Color.White;
            this.KEY_LEFT.Location = new System.Drawing.Point(394, 42);
            this.KEY_LEFT.Name = "KEY_LEFT";
            this.KEY_LEFT.Size = new System.Drawing.Size(48, 22);
            this.KEY_LEFT.TabIndex = 33;
            this.KEY_LEFT.Tag = "32";
            this.KEY_LEFT.Text = "←";
            this.KEY_LEFT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_LEFT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_LEFT.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_LEFT.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_LEFT.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_RIGHT
            // 
            this.KEY_RIGHT.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_RIGHT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_RIGHT.ForeColor = System.Drawing.Color.White;
            this.KEY_RIGHT.Location = new System.Drawing.Point(446, 42);
            this.KEY_RIGHT.Name = "KEY_RIGHT";
            this.KEY_RIGHT.Size = new System.Drawing.Size(48, 22);
            this.KEY_RIGHT.TabIndex = 34;
            this.KEY_RIGHT.Tag = "16";
            this.KEY_RIGHT.Text = "→";
            this.KEY_RIGHT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_RIGHT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_RIGHT.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_RIGHT.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_RIGHT.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_SE
            // 
            this.KEY_SE.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_SE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_SE.ForeColor = System.Drawing.Color.White;
            this.KEY_SE.Location = new System.Drawing.Point(498, 42);
            this.KEY_SE.Name = "KEY_SE";
            this.KEY_SE.Size = new System.Drawing.Size(48, 22);
            this.KEY_SE.TabIndex = 35;
            this.KEY_SE.Tag = "4";
            this.KEY_SE.Text = "SELECT";
            this.KEY_SE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_SE.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_SE.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_SE.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_SE.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_ST
            // 
            this.KEY_ST.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_ST.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_ST.ForeColor = System.Drawing.Color.White;
            this.KEY_ST.Location = new System.Drawing.Point(550, 42);
            this.KEY_ST.Name = "KEY_ST";
            this.KEY_ST.Size = new System.Drawing.Size(48, 22);
            this.KEY_ST.TabIndex = 36;
            this.KEY_ST.Tag = "8";
            this.KEY_ST.Text = "START";
            this.KEY_ST.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_ST.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_ST.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_ST.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_ST.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(290, 72);
            this.label65.Name = "label65";
            this.label65.TabIndex = 37;
            this.label65.Text = "キー入力 (クリックで切り替え)";
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(620, 14);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 28);
            this.button1.TabIndex = 38;
            this.button1.Text = "検索";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(620, 14);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(90, 28);
            this.SearchButton.TabIndex = 39;
            this.SearchButton.Text = "検索";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.InitSeedSearchStart);
            // 
            // CancelButton
            // 
            this.CancelButton.Enabled = false;
            this.CancelButton.Location = new System.Drawing.Point(716, 14);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(90, 28);
            this.CancelButton.TabIndex = 40;
            this.CancelButton.Text = "キャンセル";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(620, 48);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(73, 17);
            this.checkBox2.TabIndex = 41;
            this.checkBox2.Text = "1件で終了";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // LogLabel
            // 
            this.LogLabel.Location = new System.Drawing.Point(620, 72);
            this.LogLabel.Name = "LogLabel";
            this.LogLabel.Size = new System.Drawing.Size(340, 16);
            this.LogLabel.TabIndex = 42;
            this.LogLabel.Text = "";
            // 
            // KIDOU_PROGRESS
            // 
            this.KIDOU_PROGRESS.Location = new System.Drawing.Point(6, 412);
            this.KIDOU_PROGRESS.Maximum = 1000;
            this.KIDOU_PROGRESS.Name = "KIDOU_PROGRESS";
            this.KIDOU_PROGRESS.Size = new System.Drawing.Size(966, 14);
            this.KIDOU_PROGRESS.TabIndex = 5;
            // 
            // KIDOU_DGV
            // 
            this.KIDOU_DGV.AllowUserToAddRows = false;
            this.KIDOU_DGV.AllowUserToDeleteRows = false;
            this.KIDOU_DGV.AllowUserToResizeColumns = true;
            this.KIDOU_DGV.AllowUserToResizeRows = false;
            this.KIDOU_DGV.CanEdit = false;
            this.KIDOU_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.KIDOU_DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KIDOU_COL_SEED64,
            this.KIDOU_COL_YEAR,
            this.KIDOU_COL_MONTH,
            this.KIDOU_COL_DAY,
            this.KIDOU_COL_HOUR,
            this.KIDOU_COL_MINUTE,
            this.KIDOU_COL_SECOND,
            this.KIDOU_COL_VCOUNT,
            this.KIDOU_COL_TIMER0,
            this.KIDOU_COL_SEED32,
            this.KIDOU_COL_FRAME,
            this.KIDOU_COL_KOYANAKA,
            this.KIDOU_COL_KOYASOTO,
            this.KIDOU_COL_PIDCOUNT,
            this.KIDOU_COL_SHINY,
            this.KIDOU_COL_H,
            this.KIDOU_COL_A,
            this.KIDOU_COL_B,
            this.KIDOU_COL_C,
            this.KIDOU_COL_D,
            this.KIDOU_COL_S,
            this.KIDOU_COL_HIDDENP,
            this.KIDOU_COL_KEY});
            this.KIDOU_DGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.KIDOU_DGV.EnabledAllClear = true;
            this.KIDOU_DGV.Location = new System.Drawing.Point(6, 430);
            this.KIDOU_DGV.Name = "KIDOU_DGV";
            this.KIDOU_DGV.ReadOnly = true;
            this.KIDOU_DGV.RowHeadersWidth = 50;
            this.KIDOU_DGV.RowTemplate.Height = 21;
            this.KIDOU_DGV.SeedDGV = false;
            this.KIDOU_DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.KIDOU_DGV.Size = new System.Drawing.Size(966, 202);
            this.KIDOU_DGV.TabIndex = 6;
            // 
            // KIDOU_COL_SEED64
            // 
            this.KIDOU_COL_SEED64.HeaderText = "seed(64bit)";
            this.KIDOU_COL_SEED64.Name = "KIDOU_COL_SEED64";
            this.KIDOU_COL_SEED64.ReadOnly = true;
            this.KIDOU_COL_SEED64.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_SEED64.Width = 128;
            // 
            // KIDOU_COL_YEAR
            // 
            this.KIDOU_COL_YEAR.HeaderText = "年";
            this.KIDOU_COL_YEAR.Name = "KIDOU_COL_YEAR";
            this.KIDOU_COL_YEAR.ReadOnly = true;
            this.KIDOU_COL_YEAR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_YEAR.Width = 40;
            // 
            // KIDOU_COL_MONTH
            // 
            this.KIDOU_COL_MONTH.HeaderText = "月";
            this.KIDOU_COL_MONTH.Name = "KIDOU_COL_MONTH";
            this.KIDOU_COL_MONTH.ReadOnly = true;
            this.KIDOU_COL_MONTH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_MONTH.Width = 30;
            // 
            // KIDOU_COL_DAY
            // 
            this.KIDOU_COL_DAY.HeaderText = "日";
            this.KIDOU_COL_DAY.Name = "KIDOU_COL_DAY";
            this.KIDOU_COL_DAY.ReadOnly = true;
            this.KIDOU_COL_DAY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_DAY.Width = 30;
            // 
            // KIDOU_COL_HOUR
            // 
            this.KIDOU_COL_HOUR.HeaderText = "時";
            this.KIDOU_COL_HOUR.Name = "KIDOU_COL_HOUR";
            this.KIDOU_COL_HOUR.ReadOnly = true;
            this.KIDOU_COL_HOUR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_HOUR.Width = 30;
            // 
            // KIDOU_COL_MINUTE
            // 
            this.KIDOU_COL_MINUTE.HeaderText = "分";
            this.KIDOU_COL_MINUTE.Name = "KIDOU_COL_MINUTE";
            this.KIDOU_COL_MINUTE.ReadOnly = true;
            this.KIDOU_COL_MINUTE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_MINUTE.Width = 30;
            // 
            // KIDOU_COL_SECOND
            // 
            this.KIDOU_COL_SECOND.HeaderText = "秒";
            this.KIDOU_COL_SECOND.Name = "KIDOU_COL_SECOND";
            this.KIDOU_COL_SECOND.ReadOnly = true;
            this.KIDOU_COL_SECOND.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_SECOND.Width = 30;
            // 
            // KIDOU_COL_VCOUNT
            // 
            this.KIDOU_COL_VCOUNT.HeaderText = "VCount";
            this.KIDOU_COL_VCOUNT.Name = "KIDOU_COL_VCOUNT";
            this.KIDOU_COL_VCOUNT.ReadOnly = true;
            this.KIDOU_COL_VCOUNT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_VCOUNT.Width = 50;
            // 
            // KIDOU_COL_TIMER0
            // 
            this.KIDOU_COL_TIMER0.HeaderText = "Timer0";
            this.KIDOU_COL_TIMER0.Name = "KIDOU_COL_TIMER0";
            this.KIDOU_COL_TIMER0.ReadOnly = true;
            this.KIDOU_COL_TIMER0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_TIMER0.Width = 50;
            // 
            // KIDOU_COL_SEED32
            // 
            this.KIDOU_COL_SEED32.HeaderText = "初期seed";
            this.KIDOU_COL_SEED32.Name = "KIDOU_COL_SEED32";
            this.KIDOU_COL_SEED32.ReadOnly = true;
            this.KIDOU_COL_SEED32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_SEED32.Width = 70;
            // 
            // KIDOU_COL_FRAME
            // 
            this.KIDOU_COL_FRAME.HeaderText = "消費数";
            this.KIDOU_COL_FRAME.Name = "KIDOU_COL_FRAME";
            this.KIDOU_COL_FRAME.ReadOnly = true;
            this.KIDOU_COL_FRAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_FRAME.Width = 50;
            // 
            // KIDOU_COL_KOYANAKA
            // 
            this.KIDOU_COL_KOYANAKA.HeaderText = "小屋中";
            this.KIDOU_COL_KOYANAKA.Name = "KIDOU_COL_KOYANAKA";
            this.KIDOU_COL_KOYANAKA.ReadOnly = true;
            this.KIDOU_COL_KOYANAKA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_KOYANAKA.Visible = false;
            this.KIDOU_COL_KOYANAKA.Width = 50;
            // 
            // KIDOU_COL_KOYASOTO
            // 
            this.KIDOU_COL_KOYASOTO.HeaderText = "小屋外";
            this.KIDOU_COL_KOYASOTO.Name = "KIDOU_COL_KOYASOTO";
            this.KIDOU_COL_KOYASOTO.ReadOnly = true;
            this.KIDOU_COL_KOYASOTO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_KOYASOTO.Visible = false;
            this.KIDOU_COL_KOYASOTO.Width = 50;
            // 
            // KIDOU_COL_PIDCOUNT
            // 
            this.KIDOU_COL_PIDCOUNT.HeaderText = "PID回数";
            this.KIDOU_COL_PIDCOUNT.Name = "KIDOU_COL_PIDCOUNT";
            this.KIDOU_COL_PIDCOUNT.ReadOnly = true;
            this.KIDOU_COL_PIDCOUNT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_PIDCOUNT.Visible = false;
            this.KIDOU_COL_PIDCOUNT.Width = 55;
            // 
            // KIDOU_COL_SHINY
            // 
            this.KIDOU_COL_SHINY.HeaderText = "色";
            this.KIDOU_COL_SHINY.Name = "KIDOU_COL_SHINY";
            this.KIDOU_COL_SHINY.ReadOnly = true;
            this.KIDOU_COL_SHINY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_SHINY.Width = 30;
            // 
            // KIDOU_COL_H
            // 
            this.KIDOU_COL_H.HeaderText = "H";
            this.KIDOU_COL_H.Name = "KIDOU_COL_H";
            this.KIDOU_COL_H.ReadOnly = true;
            this.KIDOU_COL_H.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_H.Width = 28;
            // 
            // KIDOU_COL_A
            // 
            this.KIDOU_COL_A.HeaderText = "A";
            this.KIDOU_COL_A.Name = "KIDOU_COL_A";
            this.KIDOU_COL_A.ReadOnly = true;
            this.KIDOU_COL_A.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_A.Width = 28;
            // 
            // KIDOU_COL_B
            // 
            this.KIDOU_COL_B.HeaderText = "B";
            this.KIDOU_COL_B.Name = "KIDOU_COL_B";
            this.KIDOU_COL_B.ReadOnly = true;
            this.KIDOU_COL_B.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_B.Width = 28;
            // 
            // KIDOU_COL_C
            // 
            this.KIDOU_COL_C.HeaderText = "C";
            this.KIDOU_COL_C.Name = "KIDOU_COL_C";
            this.KIDOU_COL_C.ReadOnly = true;
            this.KIDOU_COL_C.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_C.Width = 28;
            // 
            // KIDOU_COL_D
            // 
            this.KIDOU_COL_D.HeaderText = "D";
            this.KIDOU_COL_D.Name = "KIDOU_COL_D";
            this.KIDOU_COL_D.ReadOnly = true;
            this.KIDOU_COL_D.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_D.Width = 28;
            // 
            // KIDOU_COL_S
            // 
            this.KIDOU_COL_S.HeaderText = "S";
            this.KIDOU_COL_S.Name = "KIDOU_COL_S";
            this.KIDOU_COL_S.ReadOnly = true;
            this.KIDOU_COL_S.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_S.Width = 28;
            // 
            // KIDOU_COL_HIDDENP
            // 
            this.KIDOU_COL_HIDDENP.HeaderText = "めざパ";
            this.KIDOU_COL_HIDDENP.Name = "KIDOU_COL_HIDDENP";
            this.KIDOU_COL_HIDDENP.ReadOnly = true;
            this.KIDOU_COL_HIDDENP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_HIDDENP.Width = 80;
            // 
            // KIDOU_COL_KEY
            // 
            this.KIDOU_COL_KEY.HeaderText = "キー";
            this.KIDOU_COL_KEY.Name = "KIDOU_COL_KEY";
            this.KIDOU_COL_KEY.ReadOnly = true;
            this.KIDOU_COL_KEY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KIDOU_COL_KEY.Width = 120;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.KOTEI_DUMMY_CALC);
            this.groupBox7.Controls.Add(this.KOTEI_DUMMY_LISTVIEW);
            this.groupBox7.Controls.Add(this.KOTEI_CALC);
            this.groupBox7.Controls.Add(this.KOTEI_LISTVIEW);
            this.groupBox7.Controls.Add(this.KOTEI_CALCCANCEL);
            this.groupBox7.Controls.Add(this.label66);
            this.groupBox7.Controls.Add(this.KOTEI_INITSEED);
            this.groupBox7.Controls.Add(this.label67);
            this.groupBox7.Controls.Add(this.KOTEI_BUNRUI);
            this.groupBox7.Controls.Add(this.label68);
            this.groupBox7.Controls.Add(this.KOTEI_SYUZOKU);
            this.groupBox7.Controls.Add(this.label69);
            this.groupBox7.Controls.Add(this.KOTEI_LEVEL);
            this.groupBox7.Controls.Add(this.label70);
            this.groupBox7.Controls.Add(this.KOTEI_FIRSTABILITY);
            this.groupBox7.Controls.Add(this.label58);
            this.groupBox7.Controls.Add(this.KOTEI_FIRSTNATURE_GENDER);
            this.groupBox7.Controls.Add(this.label71);
            this.groupBox7.Controls.Add(this.KOITEI_NATURE);
            this.groupBox7.Controls.Add(this.label72);
            this.groupBox7.Controls.Add(this.KOTEI_ABILITY);
            this.groupBox7.Controls.Add(this.label73);
            this.groupBox7.Controls.Add(this.KOTEI_GENDER);
            this.groupBox7.Controls.Add(this.label76);
            this.groupBox7.Controls.Add(this.KOTEI_SHINY);
            this.groupBox7.Controls.Add(this.KOTEI_CALCRANGE);
            this.groupBox7.Controls.Add(this.KOTEI_CALCRANGE_MIN);
            this.groupBox7.Controls.Add(this.label77);
            this.groupBox7.Controls.Add(this.KOTEI_CALCRANGE_MAX);
            this.groupBox7.Controls.Add(this.radioButton5);
            this.groupBox7.Controls.Add(this.KOTEI_TARGETFRAME);
            this.groupBox7.Controls.Add(this.label78);
            this.groupBox7.Controls.Add(this.KOTEI_TARGETRANGE);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(966, 150);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "条件";
            // 
            // KOTEI_DUMMY_CALC
            // 
            this.KOTEI_DUMMY_CALC.Enabled = false;
            this.KOTEI_DUMMY_CALC.Location = new System.Drawing.Point(780, 18);
            this.KOTEI_DUMMY_CALC.Name = "KOTEI_DUMMY_CALC";
            this.KOTEI_DUMMY_CALC.Size = new System.Drawing.Size(85, 28);
            this.KOTEI_DUMMY_CALC.TabIndex = 0;
            this.KOTEI_DUMMY_CALC.Text = "計算";
            this.KOTEI_DUMMY_CALC.UseVisualStyleBackColor = true;
            this.KOTEI_DUMMY_CALC.Visible = false;
            // 
            // KOTEI_DUMMY_LISTVIEW
            // 
            this.KOTEI_DUMMY_LISTVIEW.Enabled = false;
            this.KOTEI_DUMMY_LISTVIEW.Location = new System.Drawing.Point(871, 18);
            this.KOTEI_DUMMY_LISTVIEW.Name = "KOTEI_DUMMY_LISTVIEW";
            this.KOTEI_DUMMY_LISTVIEW.Size = new System.Drawing.Size(85, 28);
            this.KOTEI_DUMMY_LISTVIEW.TabIndex = 1;
            this.KOTEI_DUMMY_LISTVIEW.Text = "リスト表示";
            this.KOTEI_DUMMY_LISTVIEW.UseVisualStyleBackColor = true;
            this.KOTEI_DUMMY_LISTVIEW.Visible = false;
            // 
            // KOTEI_CALC
            // 
            this.KOTEI_CALC.Location = new System.Drawing.Point(780, 18);
            this.KOTEI_CALC.Name = "KOTEI_CALC";
            this.KOTEI_CALC.Size = new System.Drawing.Size(85, 28);
            this.KOTEI_CALC.TabIndex = 2;
            this.KOTEI_CALC.Text = "計算";
            this.KOTEI_CALC.UseVisualStyleBackColor = true;
            this.KOTEI_CALC.Click += new System.EventHandler(this.KOTEI_CALC_Click);
            // 
            // KOTEI_LISTVIEW
            // 
            this.KOTEI_LISTVIEW.Location = new System.Drawing.Point(871, 18);
            this.KOTEI_LISTVIEW.Name = "KOTEI_LISTVIEW";
            this.KOTEI_LISTVIEW.Size = new System.Drawing.Size(85, 28);
            this.KOTEI_LISTVIEW.TabIndex = 3;
            this.KOTEI_LISTVIEW.Text = "リスト表示";
            this.KOTEI_LISTVIEW.UseVisualStyleBackColor = true;
            this.KOTEI_LISTVIEW.Click += new System.EventHandler(this.KOTEI_LISTVIEW_Click);
            // 
            // KOTEI_CALCCANCEL
            // 
            this.KOTEI_CALCCANCEL.Enabled = false;
            this.KOTEI_CALCCANCEL.Location = new System.Drawing.Point(780, 52);
            this.KOTEI_CALCCANCEL.Name = "KOTEI_CALCCANCEL";
            this.KOTEI_CALCCANCEL.Size = new System.Drawing.Size(85, 28);
            this.KOTEI_CALCCANCEL.TabIndex = 4;
            this.KOTEI_CALCCANCEL.Text = "中断";
            this.KOTEI_CALCCANCEL.UseVisualStyleBackColor = true;
            this.KOTEI_CALCCANCEL.Click += new System.EventHandler(this.KOTEI_CALCCANCEL_Click);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(8, 24);
            this.label66.Name = "label66";
            this.label66.TabIndex = 5;
            this.label66.Text = "初期seed";
            // 
            // KOTEI_INITSEED
            // 
            this.KOTEI_INITSEED.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KOTEI_INITSEED.Location = new System.Drawing.Point(70, 20);
            this.KOTEI_INITSEED.MaxLength = 16;
            this.KOTEI_INITSEED.MaxValue = ((ulong)(18446744073709551615ul));
            this.KOTEI_INITSEED.MinValue = ((ulong)(0ul));
            this.KOTEI_INITSEED.Name = "KOTEI_INITSEED";
            this.KOTEI_INITSEED.Placeholder = "";
            this.KOTEI_INITSEED.Size = new System.Drawing.Size(130, 20);
            this.KOTEI_INITSEED.TabIndex = 6;
            this.KOTEI_INITSEED.Text = "0";
            this.KOTEI_INITSEED.UseHexValue = true;
            this.KOTEI_INITSEED.Value = ((ulong)(0ul));
            this.KOTEI_INITSEED.ValueInt = ((uint)(0u));
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(212, 24);
            this.label67.Name = "label67";
            this.label67.TabIndex = 7;
            this.label67.Text = "種別";
            // 
            // KOTEI_BUNRUI
            // 
            this.KOTEI_BUNRUI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KOTEI_BUNRUI.FormattingEnabled = true;
            this.KOTEI_BUNRUI.Items.AddRange(new object[] {
            "準伝説",
            "禁止伝説",
            "御三家",
            "化石",
            "通常ポケモン",
            "NPCから貰えるポケモン",
            "NPCから貰える卵",
            "徘徊",
            "ハイリンク",
            "隠し穴"});
            this.KOTEI_BUNRUI.Location = new System.Drawing.Point(250, 20);
            this.KOTEI_BUNRUI.Name = "KOTEI_BUNRUI";
            this.KOTEI_BUNRUI.Size = new System.Drawing.Size(150, 20);
            this.KOTEI_BUNRUI.TabIndex = 8;
            this.KOTEI_BUNRUI.SelectedIndexChanged += new System.EventHandler(this.KOTEI_BUNRUI_SelectedIndexChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(412, 24);
            this.label68.Name = "label68";
            this.label68.TabIndex = 9;
            this.label68.Text = "種族";
            // 
            // KOTEI_SYUZOKU
            // 
            this.KOTEI_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KOTEI_SYUZOKU.FormattingEnabled = true;
            this.KOTEI_SYUZOKU.Location = new System.Drawing.Point(450, 20);
            this.KOTEI_SYUZOKU.Name = "KOTEI_SYUZOKU";
            this.KOTEI_SYUZOKU.Size = new System.Drawing.Size(150, 20);
            this.KOTEI_SYUZOKU.TabIndex = 10;
            this.KOTEI_SYUZOKU.SelectedIndexChanged += new System.EventHandler(this.KOTEI_SYUZOKU_SelectedIndexChanged);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(612, 24);
            this.label69.Name = "label69";
            this.label69.TabIndex = 11;
            this.label69.Text = "Lv";
            // 
            // KOTEI_LEVEL
            // 
            this.KOTEI_LEVEL.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KOTEI_LEVEL.Location = new System.Drawing.Point(636, 20);
            this.KOTEI_LEVEL.MaxLength = 3;
            this.KOTEI_LEVEL.MaxValue = ((ulong)(100ul));
            this.KOTEI_LEVEL.MinValue = ((ulong)(1ul));
            this.KOTEI_LEVEL.Name = "KOTEI_LEVEL";
            this.KOTEI_LEVEL.Placeholder = "";
            this.KOTEI_LEVEL.Size = new System.Drawing.Size(36, 20);
            this.KOTEI_LEVEL.TabIndex = 12;
            this.KOTEI_LEVEL.Text = "50";
            this.KOTEI_LEVEL.UseHexValue = false;
            this.KOTEI_LEVEL.Value = ((ulong)(50ul));
            this.KOTEI_LEVEL.ValueInt = ((uint)(50u));
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(8, 54);
            this.label70.Name = "label70";
            this.label70.TabIndex = 13;
            this.label70.Text = "先頭";
            // 
            // KOTEI_FIRSTABILITY
            // 
            this.KOTEI_FIRSTABILITY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KOTEI_FIRSTABILITY.FormattingEnabled = true;
            this.KOTEI_FIRSTABILITY.Items.AddRange(new object[] {
            "-",
            "シンクロ",
            "メロメロボディ",
            "ふくがん"});
            this.KOTEI_FIRSTABILITY.Location = new System.Drawing.Point(70, 50);
            this.KOTEI_FIRSTABILITY.Name = "KOTEI_FIRSTABILITY";
            this.KOTEI_FIRSTABILITY.Size = new System.Drawing.Size(130, 20);
            this.KOTEI_FIRSTABILITY.TabIndex = 14;
            this.KOTEI_FIRSTABILITY.SelectedIndexChanged += new System.EventHandler(this.KOTEI_FIRSTABILITY_SelectedIndexChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(212, 54);
            this.label58.Name = "label58";
            this.label58.TabIndex = 15;
            this.label58.Text = "先頭の性格";
            this.label58.Visible = false;
            // 
            // KOTEI_FIRSTNATURE_GENDER
            // 
            this.KOTEI_FIRSTNATURE_GENDER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KOTEI_FIRSTNATURE_GENDER.FormattingEnabled = true;
            this.KOTEI_FIRSTNATURE_GENDER.Location = new System.Drawing.Point(290, 50);
            this.KOTEI_FIRSTNATURE_GENDER.Name = "KOTEI_FIRSTNATURE_GENDER";
            this.KOTEI_FIRSTNATURE_GENDER.Size = new System.Drawing.Size(110, 20);
            this.KOTEI_FIRSTNATURE_GENDER.TabIndex = 16;
            this.KOTEI_FIRSTNATURE_GENDER.Visible = false;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(8, 84);
            this.label71.Name = "label71";
            this.label71.TabIndex = 17;
            this.label71.Text = "性格";
            // 
            // KOITEI_NATURE
            // 
            this.KOITEI_NATURE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KOITEI_NATURE.FormattingEnabled = true;
            this.KOITEI_NATURE.Items.AddRange(new object[] {
            "-",
            "がんばりや",
            "さみしがり",
            "ゆうかん",
            "いじっぱり",
            "やんちゃ",
            "ずぶとい",
            "すなお",
            "のんき",
            "わんぱく",
            "のうてんき",
            "おくびょう",
            "せっかち",
            "まじめ",
            "ようき",
            "むじゃき",
            "ひかえめ",
            "おっとり",
            "れいせい",
            "てれや",
            "うっかりや",
            "おだやか",
            "おとなしい",
            "なまいき",
            "しんちょう",
            "きまぐれ"});
            this.KOITEI_NATURE.Location = new System.Drawing.Point(70, 80);
            this.KOITEI_NATURE.Name = "KOITEI_NATURE";
            this.KOITEI_NATURE.Size = new System.Drawing.Size(130, 20);
            this.KOITEI_NATURE.TabIndex = 18;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(212, 84);
            this.label72.Name = "label72";
            this.label72.TabIndex = 19;
            this.label72.Text = "特性";
            // 
            // KOTEI_ABILITY
            // 
            this.KOTEI_ABILITY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KOTEI_ABILITY.FormattingEnabled = true;
            this.KOTEI_ABILITY.Items.AddRange(new object[] {
            "-"});
            this.KOTEI_ABILITY.Location = new System.Drawing.Point(250, 80);
            this.KOTEI_ABILITY.Name = "KOTEI_ABILITY";
            this.KOTEI_ABILITY.Size = new System.Drawing.Size(150, 20);
            this.KOTEI_ABILITY.TabIndex = 20;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(412, 84);
            this.label73.Name = "label73";
            this.label73.TabIndex = 21;
            this.label73.Text = "性別";
            // 
            // KOTEI_GENDER
            // 
            this.KOTEI_GENDER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KOTEI_GENDER.FormattingEnabled = true;
            this.KOTEI_GENDER.Items.AddRange(new object[] {
            "-",
            "♂",
            "♀"});
            this.KOTEI_GENDER.Location = new System.Drawing.Point(450, 80);
            this.KOTEI_GENDER.Name = "KOTEI_GENDER";
            this.KOTEI_GENDER.Size = new System.Drawing.Size(80, 20);
            this.KOTEI_GENDER.TabIndex = 22;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(540, 84);
            this.label76.Name = "label76";
            this.label76.TabIndex = 23;
            this.label76.Text = "色違い";
            // 
            // KOTEI_SHINY
            // 
            this.KOTEI_SHINY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KOTEI_SHINY.FormattingEnabled = true;
            this.KOTEI_SHINY.Items.AddRange(new object[] {
            "-",
            "色違い",
            "ひし形(◆)",
            "星型(★)"});
            this.KOTEI_SHINY.Location = new System.Drawing.Point(588, 80);
            this.KOTEI_SHINY.Name = "KOTEI_SHINY";
            this.KOTEI_SHINY.Size = new System.Drawing.Size(110, 20);
            this.KOTEI_SHINY.TabIndex = 24;
            // 
            // KOTEI_CALCRANGE
            // 
            this.KOTEI_CALCRANGE.AutoSize = true;
            this.KOTEI_CALCRANGE.Checked = true;
            this.KOTEI_CALCRANGE.Location = new System.Drawing.Point(8, 114);
            this.KOTEI_CALCRANGE.Name = "KOTEI_CALCRANGE";
            this.KOTEI_CALCRANGE.Size = new System.Drawing.Size(77, 17);
            this.KOTEI_CALCRANGE.TabIndex = 25;
            this.KOTEI_CALCRANGE.TabStop = true;
            this.KOTEI_CALCRANGE.Text = "消費数範囲";
            this.KOTEI_CALCRANGE.UseVisualStyleBackColor = true;
            // 
            // KOTEI_CALCRANGE_MIN
            // 
            this.KOTEI_CALCRANGE_MIN.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KOTEI_CALCRANGE_MIN.Location = new System.Drawing.Point(100, 112);
            this.KOTEI_CALCRANGE_MIN.MaxLength = 5;
            this.KOTEI_CALCRANGE_MIN.MaxValue = ((ulong)(99999ul));
            this.KOTEI_CALCRANGE_MIN.MinValue = ((ulong)(0ul));
            this.KOTEI_CALCRANGE_MIN.Name = "KOTEI_CALCRANGE_MIN";
            this.KOTEI_CALCRANGE_MIN.Placeholder = "";
            this.KOTEI_CALCRANGE_MIN.Size = new System.Drawing.Size(60, 20);
            this.KOTEI_CALCRANGE_MIN.TabIndex = 26;
            this.KOTEI_CALCRANGE_MIN.Text = "0";
            this.KOTEI_CALCRANGE_MIN.UseHexValue = false;
            this.KOTEI_CALCRANGE_MIN.Value = ((ulong)(0ul));
            this.KOTEI_CALCRANGE_MIN.ValueInt = ((uint)(0u));
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(164, 116);
            this.label77.Name = "label77";
            this.label77.TabIndex = 27;
            this.label77.Text = "～";
            // 
            // KOTEI_CALCRANGE_MAX
            // 
            this.KOTEI_CALCRANGE_MAX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KOTEI_CALCRANGE_MAX.Location = new System.Drawing.Point(180, 112);
            this.KOTEI_CALCRANGE_MAX.MaxLength = 5;
            this.KOTEI_CALCRANGE_MAX.MaxValue = ((ulong)(99999ul));
            this.KOTEI_CALCRANGE_MAX.MinValue = ((ulong)(0ul));
            this.KOTEI_CALCRANGE_MAX.Name = "KOTEI_CALCRANGE_MAX";
            this.KOTEI_CALCRANGE_MAX.Placeholder = "";
            this.KOTEI_CALCRANGE_MAX.Size = new System.Drawing.Size(60, 20);
            this.KOTEI_CALCRANGE_MAX.TabIndex = 28;
            this.KOTEI_CALCRANGE_MAX.Text = "50";
            this.KOTEI_CALCRANGE_MAX.UseHexValue = false;
            this.KOTEI_CALCRANGE_MAX.Value = ((ulong)(50ul));
            this.KOTEI_CALCRANGE_MAX.ValueInt = ((uint)(50u));
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(260, 114);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(77, 17);
            this.radioButton5.TabIndex = 29;
            this.radioButton5.Text = "ターゲット";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // KOTEI_TARGETFRAME
            // 
            this.KOTEI_TARGETFRAME.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KOTEI_TARGETFRAME.Location = new System.Drawing.Point(344, 112);
            this.KOTEI_TARGETFRAME.MaxLength = 5;
            this.KOTEI_TARGETFRAME.MaxValue = ((ulong)(99999ul));
            this.KOTEI_TARGETFRAME.MinValue = ((ulong)(0ul));
            this.KOTEI_TARGETFRAME.Name = "KOTEI_TARGETFRAME";
            this.KOTEI_TARGETFRAME.Placeholder = "";
            this.KOTEI_TARGETFRAME.Size = new System.Drawing.Size(60, 20);
            this.KOTEI_TARGETFRAME.TabIndex = 30;
            this.KOTEI_TARGETFRAME.Text = "0";
            this.KOTEI_TARGETFRAME.UseHexValue = false;
            this.KOTEI_TARGETFRAME.Value = ((ulong)(0ul));
            this.KOTEI_TARGETFRAME.ValueInt = ((uint)(0u));
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(408, 116);
            this.label78.Name = "label78";
            this.label78.TabIndex = 31;
            this.label78.Text = "±";
            // 
            // KOTEI_TARGETRANGE
            // 
            this.KOTEI_TARGETRANGE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KOTEI_TARGETRANGE.Location = new System.Drawing.Point(424, 112);
            this.KOTEI_TARGETRANGE.MaxLength = 5;
            this.KOTEI_TARGETRANGE.MaxValue = ((ulong)(99999ul));
            this.KOTEI_TARGETRANGE.MinValue = ((ulong)(0ul));
            this.KOTEI_TARGETRANGE.Name = "KOTEI_TARGETRANGE";
            this.KOTEI_TARGETRANGE.Placeholder = "";
            this.KOTEI_TARGETRANGE.Size = new System.Drawing.Size(50, 20);
            this.KOTEI_TARGETRANGE.TabIndex = 32;
            this.KOTEI_TARGETRANGE.Text = "10";
            this.KOTEI_TARGETRANGE.UseHexValue = false;
            this.KOTEI_TARGETRANGE.Value = ((ulong)(10ul));
            this.KOTEI_TARGETRANGE.ValueInt = ((uint)(10u));
            // 
            // KOTEI_PROGRESS
            // 
            this.KOTEI_PROGRESS.Location = new System.Drawing.Point(6, 160);
            this.KOTEI_PROGRESS.Maximum = 1000;
            this.KOTEI_PROGRESS.Name = "KOTEI_PROGRESS";
            this.KOTEI_PROGRESS.Size = new System.Drawing.Size(966, 14);
            this.KOTEI_PROGRESS.TabIndex = 1;
            // 
            // KOTEI_DGV
            // 
            this.KOTEI_DGV.AllowUserToAddRows = false;
            this.KOTEI_DGV.AllowUserToDeleteRows = false;
            this.KOTEI_DGV.AllowUserToResizeColumns = true;
            this.KOTEI_DGV.AllowUserToResizeRows = false;
            this.KOTEI_DGV.CanEdit = false;
            this.KOTEI_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.KOTEI_DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KOTEI_COL_FRAME,
            this.KOTEI_COL_SEED,
            this.KOTEI_COL_SHINY,
            this.KOTEI_COL_NAME,
            this.KOTEI_COL_LEVEL,
            this.KOTEI_COL_PID,
            this.KOTEI_COL_SYNC,
            this.KOTEI_COL_NATURE,
            this.KOTEI_COL_H,
            this.KOTEI_COL_A,
            this.KOTEI_COL_B,
            this.KOTEI_COL_C,
            this.KOTEI_COL_D,
            this.KOTEI_COL_S,
            this.KOTEI_COL_GENDER,
            this.KOTEI_COL_ABILITY});
            this.KOTEI_DGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.KOTEI_DGV.EnabledAllClear = true;
            this.KOTEI_DGV.Location = new System.Drawing.Point(6, 178);
            this.KOTEI_DGV.Name = "KOTEI_DGV";
            this.KOTEI_DGV.ReadOnly = true;
            this.KOTEI_DGV.RowHeadersWidth = 50;
            this.KOTEI_DGV.RowTemplate.Height = 21;
            this.KOTEI_DGV.SeedDGV = false;
            this.KOTEI_DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.KOTEI_DGV.Size = new System.Drawing.Size(966, 454);
            this.KOTEI_DGV.TabIndex = 2;
            // 
            // KOTEI_COL_FRAME
            // 
            this.KOTEI_COL_FRAME.HeaderText = "消費数";
            this.KOTEI_COL_FRAME.Name = "KOTEI_COL_FRAME";
            this.KOTEI_COL_FRAME.ReadOnly = true;
            this.KOTEI_COL_FRAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_FRAME.Width = 55;
            // 
            // KOTEI_COL_SEED
            // 
            this.KOTEI_COL_SEED.HeaderText = "seed";
            this.KOTEI_COL_SEED.Name = "KOTEI_COL_SEED";
            this.KOTEI_COL_SEED.ReadOnly = true;
            this.KOTEI_COL_SEED.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_SEED.Width = 128;
            // 
            // KOTEI_COL_SHINY
            // 
            this.KOTEI_COL_SHINY.HeaderText = "色";
            this.KOTEI_COL_SHINY.Name = "KOTEI_COL_SHINY";
            this.KOTEI_COL_SHINY.ReadOnly = true;
            this.KOTEI_COL_SHINY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_SHINY.Width = 30;
            // 
            // KOTEI_COL_NAME
            // 
            this.KOTEI_COL_NAME.HeaderText = "種族";
            this.KOTEI_COL_NAME.Name = "KOTEI_COL_NAME";
            this.KOTEI_COL_NAME.ReadOnly = true;
            this.KOTEI_COL_NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_NAME.Width = 100;
            // 
            // KOTEI_COL_LEVEL
            // 
            this.KOTEI_COL_LEVEL.HeaderText = "Lv";
            this.KOTEI_COL_LEVEL.Name = "KOTEI_COL_LEVEL";
            this.KOTEI_COL_LEVEL.ReadOnly = true;
            this.KOTEI_COL_LEVEL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_LEVEL.Width = 35;
            // 
            // KOTEI_COL_PID
            // 
            this.KOTEI_COL_PID.HeaderText = "PID";
            this.KOTEI_COL_PID.Name = "KOTEI_COL_PID";
            this.KOTEI_COL_PID.ReadOnly = true;
            this.KOTEI_COL_PID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_PID.Width = 72;
            // 
            // KOTEI_COL_SYNC
            // 
            this.KOTEI_COL_SYNC.HeaderText = "シンクロ";
            this.KOTEI_COL_SYNC.Name = "KOTEI_COL_SYNC";
            this.KOTEI_COL_SYNC.ReadOnly = true;
            this.KOTEI_COL_SYNC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_SYNC.Width = 55;
            // 
            // KOTEI_COL_NATURE
            // 
            this.KOTEI_COL_NATURE.HeaderText = "性格";
            this.KOTEI_COL_NATURE.Name = "KOTEI_COL_NATURE";
            this.KOTEI_COL_NATURE.ReadOnly = true;
            this.KOTEI_COL_NATURE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_NATURE.Width = 75;
            // 
            // KOTEI_COL_H
            // 
            this.KOTEI_COL_H.HeaderText = "H";
            this.KOTEI_COL_H.Name = "KOTEI_COL_H";
            this.KOTEI_COL_H.ReadOnly = true;
            this.KOTEI_COL_H.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_H.Width = 36;
            // 
            // KOTEI_COL_A
            // 
            this.KOTEI_COL_A.HeaderText = "A";
            this.KOTEI_COL_A.Name = "KOTEI_COL_A";
            this.KOTEI_COL_A.ReadOnly = true;
            this.KOTEI_COL_A.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_A.Width = 36;
            // 
            // KOTEI_COL_B
            // 
            this.KOTEI_COL_B.HeaderText = "B";
            this.KOTEI_COL_B.Name = "KOTEI_COL_B";
            this.KOTEI_COL_B.ReadOnly = true;
            this.KOTEI_COL_B.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_B.Width = 36;
            // 
            // KOTEI_COL_C
            // 
            this.KOTEI_COL_C.HeaderText = "C";
            this.KOTEI_COL_C.Name = "KOTEI_COL_C";
            this.KOTEI_COL_C.ReadOnly = true;
            this.KOTEI_COL_C.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_C.Width = 36;
            // 
            // KOTEI_COL_D
            // 
            this.KOTEI_COL_D.HeaderText = "D";
            this.KOTEI_COL_D.Name = "KOTEI_COL_D";
            this.KOTEI_COL_D.ReadOnly = true;
            this.KOTEI_COL_D.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_D.Width = 36;
            // 
            // KOTEI_COL_S
            // 
            this.KOTEI_COL_S.HeaderText = "S";
            this.KOTEI_COL_S.Name = "KOTEI_COL_S";
            this.KOTEI_COL_S.ReadOnly = true;
            this.KOTEI_COL_S.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_S.Width = 36;
            // 
            // KOTEI_COL_GENDER
            // 
            this.KOTEI_COL_GENDER.HeaderText = "性別";
            this.KOTEI_COL_GENDER.Name = "KOTEI_COL_GENDER";
            this.KOTEI_COL_GENDER.ReadOnly = true;
            this.KOTEI_COL_GENDER.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_GENDER.Width = 40;
            // 
            // KOTEI_COL_ABILITY
            // 
            this.KOTEI_COL_ABILITY.HeaderText = "特性";
            this.KOTEI_COL_ABILITY.Name = "KOTEI_COL_ABILITY";
            this.KOTEI_COL_ABILITY.ReadOnly = true;
            this.KOTEI_COL_ABILITY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KOTEI_COL_ABILITY.Width = 120;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.YASEI_CALC);
            this.groupBox8.Controls.Add(this.YASEI_LISTVIEW);
            this.groupBox8.Controls.Add(this.YASEI_CALCCANCEL);
            this.groupBox8.Controls.Add(this.label79);
            this.groupBox8.Controls.Add(this.YASEI_INITSEED);
            this.groupBox8.Controls.Add(this.label80);
            this.groupBox8.Controls.Add(this.YASEI_BUNRUI);
            this.groupBox8.Controls.Add(this.label81);
            this.groupBox8.Controls.Add(this.YASEI_SEISOKUCHI);
            this.groupBox8.Controls.Add(this.label82);
            this.groupBox8.Controls.Add(this.YASEI_SYUZOKU);
            this.groupBox8.Controls.Add(this.label83);
            this.groupBox8.Controls.Add(this.YASEI_FIRSTABILITY);
            this.groupBox8.Controls.Add(this.label115);
            this.groupBox8.Controls.Add(this.YASEI_FIRSTNATURE_GENDER);
            this.groupBox8.Controls.Add(this.label84);
            this.groupBox8.Controls.Add(this.YASEI_LEVEL_MIN);
            this.groupBox8.Controls.Add(this.label85);
            this.groupBox8.Controls.Add(this.YASEI_LEVEL_MAX);
            this.groupBox8.Controls.Add(this.label86);
            this.groupBox8.Controls.Add(this.YASEI_NATURE);
            this.groupBox8.Controls.Add(this.label87);
            this.groupBox8.Controls.Add(this.YASEI_ABILITY);
            this.groupBox8.Controls.Add(this.label88);
            this.groupBox8.Controls.Add(this.YASEI_GENDER);
            this.groupBox8.Controls.Add(this.label89);
            this.groupBox8.Controls.Add(this.YASEI_SHINY);
            this.groupBox8.Controls.Add(this.YASEI_CALCRANGE);
            this.groupBox8.Controls.Add(this.YASEI_CALCRANGE_MIN);
            this.groupBox8.Controls.Add(this.label90);
            this.groupBox8.Controls.Add(this.YASEI_CALCRANGE_MAX);
            this.groupBox8.Controls.Add(this.radioButton6);
            this.groupBox8.Controls.Add(this.YASEI_TARGETFRAME);
            this.groupBox8.Controls.Add(this.label91);
            this.groupBox8.Controls.Add(this.YASEI_TARGETRANGE);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(966, 150);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "条件";
            // 
            // YASEI_CALC
            // 
            this.YASEI_CALC.Location = new System.Drawing.Point(780, 18);
            this.YASEI_CALC.Name = "YASEI_CALC";
            this.YASEI_CALC.Size = new System.Drawing.Size(85, 28);
            this.YASEI_CALC.TabIndex = 0;
            this.YASEI_CALC.Text = "計算";
            this.YASEI_CALC.UseVisualStyleBackColor = true;
            this.YASEI_CALC.Click += new System.EventHandler(this.YASEI_CALC_Click);
            // 
            // YASEI_LISTVIEW
            // 
            this.YASEI_LISTVIEW.Location = new System.Drawing.Point(871, 18);
            this.YASEI_LISTVIEW.Name = "YASEI_LISTVIEW";
            this.YASEI_LISTVIEW.Size = new System.Drawing.Size(85, 28);
            this.YASEI_LISTVIEW.TabIndex = 1;
            this.YASEI_LISTVIEW.Text = "リスト表示";
            this.YASEI_LISTVIEW.UseVisualStyleBackColor = true;
            this.YASEI_LISTVIEW.Click += new System.EventHandler(this.YASEI_LISTVIEW_Click);
            // 
            // YASEI_CALCCANCEL
            // 
            this.YASEI_CALCCANCEL.Enabled = false;
            this.YASEI_CALCCANCEL.Location = new System.Drawing.Point(780, 52);
            this.YASEI_CALCCANCEL.Name = "YASEI_CALCCANCEL";
            this.YASEI_CALCCANCEL.Size = new System.Drawing.Size(85, 28);
            this.YASEI_CALCCANCEL.TabIndex = 2;
            this.YASEI_CALCCANCEL.Text = "中断";
            this.YASEI_CALCCANCEL.UseVisualStyleBackColor = true;
            this.YASEI_CALCCANCEL.Click += new System.EventHandler(this.YASEI_CALCCANCEL_Click);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(8, 24);
            this.label79.Name = "label79";
            this.label79.TabIndex = 3;
            this.label79.Text = "初期seed";
            // 
            // YASEI_INITSEED
            // 
            this.YASEI_INITSEED.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.YASEI_INITSEED.Location = new System.Drawing.Point(70, 20);
            this.YASEI_INITSEED.MaxLength = 16;
            this.YASEI_INITSEED.MaxValue = ((ulong)(18446744073709551615ul));
            this.YASEI_INITSEED.MinValue = ((ulong)(0ul));
            this.YASEI_INITSEED.Name = "YASEI_INITSEED";
            this.YASEI_INITSEED.Placeholder = "";
            this.YASEI_INITSEED.Size = new System.Drawing.Size(130, 20);
            this.YASEI_INITSEED.TabIndex = 4;
            this.YASEI_INITSEED.Text = "0";
            this.YASEI_INITSEED.UseHexValue = true;
            this.YASEI_INITSEED.Value = ((ulong)(0ul));
            this.YASEI_INITSEED.ValueInt = ((uint)(0u));
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(212, 24);
            this.label80.Name = "label80";
            this.label80.TabIndex = 5;
            this.label80.Text = "分類";
            // 
            // YASEI_BUNRUI
            // 
            this.YASEI_BUNRUI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YASEI_BUNRUI.FormattingEnabled = true;
            this.YASEI_BUNRUI.Items.AddRange(new object[] {
            "草むら/洞窟",
            "濃い草むら",
            "揺れる草むら",
            "砂煙",
            "ポケモンの影",
            "波乗り",
            "泡",
            "釣り",
            "泡釣り"});
            this.YASEI_BUNRUI.Location = new System.Drawing.Point(250, 20);
            this.YASEI_BUNRUI.Name = "YASEI_BUNRUI";
            this.YASEI_BUNRUI.Size = new System.Drawing.Size(112, 20);
            this.YASEI_BUNRUI.TabIndex = 6;
            this.YASEI_BUNRUI.SelectedIndexChanged += new System.EventHandler(this.YASEI_BUNRUI_SelectedIndexChanged);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(372, 24);
            this.label81.Name = "label81";
            this.label81.TabIndex = 7;
            this.label81.Text = "生息地";
            // 
            // YASEI_SEISOKUCHI
            // 
            this.YASEI_SEISOKUCHI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YASEI_SEISOKUCHI.FormattingEnabled = true;
            this.YASEI_SEISOKUCHI.Location = new System.Drawing.Point(414, 20);
            this.YASEI_SEISOKUCHI.Name = "YASEI_SEISOKUCHI";
            this.YASEI_SEISOKUCHI.Size = new System.Drawing.Size(160, 20);
            this.YASEI_SEISOKUCHI.TabIndex = 8;
            this.YASEI_SEISOKUCHI.SelectedIndexChanged += new System.EventHandler(this.YASEI_SEISOKUCHI_SelectedIndexChanged);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(584, 24);
            this.label82.Name = "label82";
            this.label82.TabIndex = 9;
            this.label82.Text = "種族";
            // 
            // YASEI_SYUZOKU
            // 
            this.YASEI_SYUZOKU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YASEI_SYUZOKU.FormattingEnabled = true;
            this.YASEI_SYUZOKU.Location = new System.Drawing.Point(620, 20);
            this.YASEI_SYUZOKU.Name = "YASEI_SYUZOKU";
            this.YASEI_SYUZOKU.Size = new System.Drawing.Size(140, 20);
            this.YASEI_SYUZOKU.TabIndex = 10;
            this.YASEI_SYUZOKU.SelectedIndexChanged += new System.EventHandler(this.YASEI_SYUZOKU_SelectedIndexChanged);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(8, 54);
            this.label83.Name = "label83";
            this.label83.TabIndex = 11;
            this.label83.Text = "先頭";
            // 
            // YASEI_FIRSTABILITY
            // 
            this.YASEI_FIRSTABILITY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YASEI_FIRSTABILITY.FormattingEnabled = true;
            this.YASEI_FIRSTABILITY.Items.AddRange(new object[] {
            "-",
            "シンクロ",
            "メロメロボディ",
            "ふくがん"});
            this.YASEI_FIRSTABILITY.Location = new System.Drawing.Point(70, 50);
            this.YASEI_FIRSTABILITY.Name = "YASEI_FIRSTABILITY";
            this.YASEI_FIRSTABILITY.Size = new System.Drawing.Size(130, 20);
            this.YASEI_FIRSTABILITY.TabIndex = 12;
            this.YASEI_FIRSTABILITY.SelectedIndexChanged += new System.EventHandler(this.YASEI_FIRSTABILITY_SelectedIndexChanged);
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(212, 54);
            this.label115.Name = "label115";
            this.label115.TabIndex = 13;
            this.label115.Text = "先頭の性格";
            this.label115.Visible = false;
            // 
            // YASEI_FIRSTNATURE_GENDER
            // 
            this.YASEI_FIRSTNATURE_GENDER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YASEI_FIRSTNATURE_GENDER.FormattingEnabled = true;
            this.YASEI_FIRSTNATURE_GENDER.Location = new System.Drawing.Point(290, 50);
            this.YASEI_FIRSTNATURE_GENDER.Name = "YASEI_FIRSTNATURE_GENDER";
            this.YASEI_FIRSTNATURE_GENDER.Size = new System.Drawing.Size(110, 20);
            this.YASEI_FIRSTNATURE_GENDER.TabIndex = 14;
            this.YASEI_FIRSTNATURE_GENDER.Visible = false;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(412, 54);
            this.label84.Name = "label84";
            this.label84.TabIndex = 15;
            this.label84.Text = "Lv";
            // 
            // YASEI_LEVEL_MIN
            // 
            this.YASEI_LEVEL_MIN.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.YASEI_LEVEL_MIN.Location = new System.Drawing.Point(450, 50);
            this.YASEI_LEVEL_MIN.MaxLength = 3;
            this.YASEI_LEVEL_MIN.MaxValue = ((ulong)(100ul));
            this.YASEI_LEVEL_MIN.MinValue = ((ulong)(1ul));
            this.YASEI_LEVEL_MIN.Name = "YASEI_LEVEL_MIN";
            this.YASEI_LEVEL_MIN.Placeholder = "";
            this.YASEI_LEVEL_MIN.Size = new System.Drawing.Size(36, 20);
            this.YASEI_LEVEL_MIN.TabIndex = 16;
            this.YASEI_LEVEL_MIN.Text = "1";
            this.YASEI_LEVEL_MIN.UseHexValue = false;
            this.YASEI_LEVEL_MIN.Value = ((ulong)(1ul));
            this.YASEI_LEVEL_MIN.ValueInt = ((uint)(1u));
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(490, 54);
            this.label85.Name = "label85";
            this.label85.TabIndex = 17;
            this.label85.Text = "～";
            // 
            // YASEI_LEVEL_MAX
            // 
            this.YASEI_LEVEL_MAX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.YASEI_LEVEL_MAX.Location = new System.Drawing.Point(506, 50);
            this.YASEI_LEVEL_MAX.MaxLength = 3;
            this.YASEI_LEVEL_MAX.MaxValue = ((ulong)(100ul));
            this.YASEI_LEVEL_MAX.MinValue = ((ulong)(1ul));
            this.YASEI_LEVEL_MAX.Name = "YASEI_LEVEL_MAX";
            this.YASEI_LEVEL_MAX.Placeholder = "";
            this.YASEI_LEVEL_MAX.Size = new System.Drawing.Size(36, 20);
            this.YASEI_LEVEL_MAX.TabIndex = 18;
            this.YASEI_LEVEL_MAX.Text = "100";
            this.YASEI_LEVEL_MAX.UseHexValue = false;
            this.YASEI_LEVEL_MAX.Value = ((ulong)(100ul));
            this.YASEI_LEVEL_MAX.ValueInt = ((uint)(100u));
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(8, 84);
            this.label86.Name = "label86";
            this.label86.TabIndex = 19;
            this.label86.Text = "性格";
            // 
            // YASEI_NATURE
            // 
            this.YASEI_NATURE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YASEI_NATURE.FormattingEnabled = true;
            this.YASEI_NATURE.Items.AddRange(new object[] {
            "-",
            "がんばりや",
            "さみしがり",
            "ゆうかん",
            "いじっぱり",
            "やんちゃ",
            "ずぶとい",
            "すなお",
            "のんき",
            "わんぱく",
            "のうてんき",
            "おくびょう",
            "せっかち",
            "まじめ",
            "ようき",
            "むじゃき",
            "ひかえめ",
            "おっとり",
            "れいせい",
            "てれや",
            "うっかりや",
            "おだやか",
            "おとなしい",
            "なまいき",
            "しんちょう",
            "きまぐれ"});
            this.YASEI_NATURE.Location = new System.Drawing.Point(70, 80);
            this.YASEI_NATURE.Name = "YASEI_NATURE";
            this.YASEI_NATURE.Size = new System.Drawing.Size(130, 20);
            this.YASEI_NATURE.TabIndex = 20;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(212, 84);
            this.label87.Name = "label87";
            this.label87.TabIndex = 21;
            this.label87.Text = "特性";
            // 
            // YASEI_ABILITY
            // 
            this.YASEI_ABILITY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YASEI_ABILITY.FormattingEnabled = true;
            this.YASEI_ABILITY.Items.AddRange(new object[] {
            "-"});
            this.YASEI_ABILITY.Location = new System.Drawing.Point(250, 80);
            this.YASEI_ABILITY.Name = "YASEI_ABILITY";
            this.YASEI_ABILITY.Size = new System.Drawing.Size(150, 20);
            this.YASEI_ABILITY.TabIndex = 22;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(412, 84);
            this.label88.Name = "label88";
            this.label88.TabIndex = 23;
            this.label88.Text = "性別";
            // 
            // YASEI_GENDER
            // 
            this.YASEI_GENDER.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YASEI_GENDER.FormattingEnabled = true;
            this.YASEI_GENDER.Items.AddRange(new object[] {
            "-",
            "♂",
            "♀"});
            this.YASEI_GENDER.Location = new System.Drawing.Point(450, 80);
            this.YASEI_GENDER.Name = "YASEI_GENDER";
            this.YASEI_GENDER.Size = new System.Drawing.Size(80, 20);
            this.YASEI_GENDER.TabIndex = 24;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(540, 84);
            this.label89.Name = "label89";
            this.label89.TabIndex = 25;
            this.label89.Text = "色違い";
            // 
            // YASEI_SHINY
            // 
            this.YASEI_SHINY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YASEI_SHINY.FormattingEnabled = true;
            this.YASEI_SHINY.Items.AddRange(new object[] {
            "-",
            "色違い",
            "ひし形(◆)",
            "星型(★)"});
            this.YASEI_SHINY.Location = new System.Drawing.Point(588, 80);
            this.YASEI_SHINY.Name = "YASEI_SHINY";
            this.YASEI_SHINY.Size = new System.Drawing.Size(110, 20);
            this.YASEI_SHINY.TabIndex = 26;
            // 
            // YASEI_CALCRANGE
            // 
            this.YASEI_CALCRANGE.AutoSize = true;
            this.YASEI_CALCRANGE.Checked = true;
            this.YASEI_CALCRANGE.Location = new System.Drawing.Point(8, 114);
            this.YASEI_CALCRANGE.Name = "YASEI_CALCRANGE";
            this.YASEI_CALCRANGE.Size = new System.Drawing.Size(77, 17);
            this.YASEI_CALCRANGE.TabIndex = 27;
            this.YASEI_CALCRANGE.TabStop = true;
            this.YASEI_CALCRANGE.Text = "消費数範囲";
            this.YASEI_CALCRANGE.UseVisualStyleBackColor = true;
            // 
            // YASEI_CALCRANGE_MIN
            // 
            this.YASEI_CALCRANGE_MIN.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.YASEI_CALCRANGE_MIN.Location = new System.Drawing.Point(100, 112);
            this.YASEI_CALCRANGE_MIN.MaxLength = 5;
            this.YASEI_CALCRANGE_MIN.MaxValue = ((ulong)(99999ul));
            this.YASEI_CALCRANGE_MIN.MinValue = ((ulong)(0ul));
            this.YASEI_CALCRANGE_MIN.Name = "YASEI_CALCRANGE_MIN";
            this.YASEI_CALCRANGE_MIN.Placeholder = "";
            this.YASEI_CALCRANGE_MIN.Size = new System.Drawing.Size(60, 20);
            this.YASEI_CALCRANGE_MIN.TabIndex = 28;
            this.YASEI_CALCRANGE_MIN.Text = "0";
            this.YASEI_CALCRANGE_MIN.UseHexValue = false;
            this.YASEI_CALCRANGE_MIN.Value = ((ulong)(0ul));
            this.YASEI_CALCRANGE_MIN.ValueInt = ((uint)(0u));
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(164, 116);
            this.label90.Name = "label90";
            this.label90.TabIndex = 29;
            this.label90.Text = "～";
            // 
            // YASEI_CALCRANGE_MAX
            // 
            this.YASEI_CALCRANGE_MAX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.YASEI_CALCRANGE_MAX.Location = new System.Drawing.Point(180, 112);
            this.YASEI_CALCRANGE_MAX.MaxLength = 5;
            this.YASEI_CALCRANGE_MAX.MaxValue = ((ulong)(99999ul));
            this.YASEI_CALCRANGE_MAX.MinValue = ((ulong)(0ul));
            this.YASEI_CALCRANGE_MAX.Name = "YASEI_CALCRANGE_MAX";
            this.YASEI_CALCRANGE_MAX.Placeholder = "";
            this.YASEI_CALCRANGE_MAX.Size = new System.Drawing.Size(60, 20);
            this.YASEI_CALCRANGE_MAX.TabIndex = 30;
            this.YASEI_CALCRANGE_MAX.Text = "50";
            this.YASEI_CALCRANGE_MAX.UseHexValue = false;
            this.YASEI_CALCRANGE_MAX.Value = ((ulong)(50ul));
            this.YASEI_CALCRANGE_MAX.ValueInt = ((uint)(50u));
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(260, 114);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(77, 17);
            this.radioButton6.TabIndex = 31;
            this.radioButton6.Text = "ターゲット";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // YASEI_TARGETFRAME
            // 
            this.YASEI_TARGETFRAME.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.YASEI_TARGETFRAME.Location = new System.Drawing.Point(344, 112);
            this.YASEI_TARGETFRAME.MaxLength = 5;
            this.YASEI_TARGETFRAME.MaxValue = ((ulong)(99999ul));
            this.YASEI_TARGETFRAME.MinValue = ((ulong)(0ul));
            this.YASEI_TARGETFRAME.Name = "YASEI_TARGETFRAME";
            this.YASEI_TARGETFRAME.Placeholder = "";
            this.YASEI_TARGETFRAME.Size = new System.Drawing.Size(60, 20);
            this.YASEI_TARGETFRAME.TabIndex = 32;
            this.YASEI_TARGETFRAME.Text = "0";
            this.YASEI_TARGETFRAME.UseHexValue = false;
            this.YASEI_TARGETFRAME.Value = ((ulong)(0ul));
            this.YASEI_TARGETFRAME.ValueInt = ((uint)(0u));
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(408, 116);
            this.label91.Name = "label91";
            this.label91.TabIndex = 33;
            this.label91.Text = "±";
            // 
            // YASEI_TARGETRANGE
            // 
            this.YASEI_TARGETRANGE.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.YASEI_TARGETRANGE.Location = new System.Drawing.Point(424, 112);
            this.YASEI_TARGETRANGE.MaxLength = 5;
            this.YASEI_TARGETRANGE.MaxValue = ((ulong)(99999ul));
            this.YASEI_TARGETRANGE.MinValue = ((ulong)(0ul));
            this.YASEI_TARGETRANGE.Name = "YASEI_TARGETRANGE";
            this.YASEI_TARGETRANGE.Placeholder = "";
            this.YASEI_TARGETRANGE.Size = new System.Drawing.Size(50, 20);
            this.YASEI_TARGETRANGE.TabIndex = 34;
            this.YASEI_TARGETRANGE.Text = "10";
            this.YASEI_TARGETRANGE.UseHexValue = false;
            this.YASEI_TARGETRANGE.Value = ((ulong)(10ul));
            this.YASEI_TARGETRANGE.ValueInt = ((uint)(10u));
            // 
            // YASEI_PROGRESS
            // 
            this.YASEI_PROGRESS.Location = new System.Drawing.Point(6, 160);
            this.YASEI_PROGRESS.Maximum = 1000;
            this.YASEI_PROGRESS.Name = "YASEI_PROGRESS";
            this.YASEI_PROGRESS.Size = new System.Drawing.Size(966, 14);
            this.YASEI_PROGRESS.TabIndex = 1;
            // 
            // YASEI_DGV
            // 
            this.YASEI_DGV.AllowUserToAddRows = false;
            this.YASEI_DGV.AllowUserToDeleteRows = false;
            this.YASEI_DGV.AllowUserToResizeColumns = true;
            this.YASEI_DGV.AllowUserToResizeRows = false;
            this.YASEI_DGV.CanEdit = false;
            this.YASEI_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.YASEI_DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YASEI_COL_FRAME,
            this.YASEI_COL_SEED,
            this.YASEI_COL_SHINY,
            this.YASEI_COL_NAME,
            this.YASEI_COL_LEVEL,
            this.YASEI_COL_PID,
            this.YASEI_COL_SYNC,
            this.YASEI_COL_NATURE,
            this.YASEI_COL_H,
            this.YASEI_COL_A,
            this.YASEI_COL_B,
            this.YASEI_COL_C,
            this.YASEI_COL_D,
            this.YASEI_COL_S,
            this.YASEI_COL_GENDER,
            this.YASEI_COL_ABILITY});
            this.YASEI_DGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.YASEI_DGV.EnabledAllClear = true;
            this.YASEI_DGV.Location = new System.Drawing.Point(6, 178);
            this.YASEI_DGV.Name = "YASEI_DGV";
            this.YASEI_DGV.ReadOnly = true;
            this.YASEI_DGV.RowHeadersWidth = 50;
            this.YASEI_DGV.RowTemplate.Height = 21;
            this.YASEI_DGV.SeedDGV = false;
            this.YASEI_DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.YASEI_DGV.Size = new System.Drawing.Size(966, 454);
            this.YASEI_DGV.TabIndex = 2;
            // 
            // YASEI_COL_FRAME
            // 
            this.YASEI_COL_FRAME.HeaderText = "消費数";
            this.YASEI_COL_FRAME.Name = "YASEI_COL_FRAME";
            this.YASEI_COL_FRAME.ReadOnly = true;
            this.YASEI_COL_FRAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_FRAME.Width = 55;
            // 
            // YASEI_COL_SEED
            // 
            this.YASEI_COL_SEED.HeaderText = "seed";
            this.YASEI_COL_SEED.Name = "YASEI_COL_SEED";
            this.YASEI_COL_SEED.ReadOnly = true;
            this.YASEI_COL_SEED.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_SEED.Width = 128;
            // 
            // YASEI_COL_SHINY
            // 
            this.YASEI_COL_SHINY.HeaderText = "色";
            this.YASEI_COL_SHINY.Name = "YASEI_COL_SHINY";
            this.YASEI_COL_SHINY.ReadOnly = true;
            this.YASEI_COL_SHINY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_SHINY.Width = 30;
            // 
            // YASEI_COL_NAME
            // 
            this.YASEI_COL_NAME.HeaderText = "種族";
            this.YASEI_COL_NAME.Name = "YASEI_COL_NAME";
            this.YASEI_COL_NAME.ReadOnly = true;
            this.YASEI_COL_NAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_NAME.Width = 100;
            // 
            // YASEI_COL_LEVEL
            // 
            this.YASEI_COL_LEVEL.HeaderText = "Lv";
            this.YASEI_COL_LEVEL.Name = "YASEI_COL_LEVEL";
            this.YASEI_COL_LEVEL.ReadOnly = true;
            this.YASEI_COL_LEVEL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_LEVEL.Width = 35;
            // 
            // YASEI_COL_PID
            // 
            this.YASEI_COL_PID.HeaderText = "PID";
            this.YASEI_COL_PID.Name = "YASEI_COL_PID";
            this.YASEI_COL_PID.ReadOnly = true;
            this.YASEI_COL_PID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_PID.Width = 72;
            // 
            // YASEI_COL_SYNC
            // 
            this.YASEI_COL_SYNC.HeaderText = "シンクロ";
            this.YASEI_COL_SYNC.Name = "YASEI_COL_SYNC";
            this.YASEI_COL_SYNC.ReadOnly = true;
            this.YASEI_COL_SYNC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_SYNC.Width = 55;
            // 
            // YASEI_COL_NATURE
            // 
            this.YASEI_COL_NATURE.HeaderText = "性格";
            this.YASEI_COL_NATURE.Name = "YASEI_COL_NATURE";
            this.YASEI_COL_NATURE.ReadOnly = true;
            this.YASEI_COL_NATURE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_NATURE.Width = 75;
            // 
            // YASEI_COL_H
            // 
            this.YASEI_COL_H.HeaderText = "H";
            this.YASEI_COL_H.Name = "YASEI_COL_H";
            this.YASEI_COL_H.ReadOnly = true;
            this.YASEI_COL_H.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_H.Width = 36;
            // 
            // YASEI_COL_A
            // 
            this.YASEI_COL_A.HeaderText = "A";
            this.YASEI_COL_A.Name = "YASEI_COL_A";
            this.YASEI_COL_A.ReadOnly = true;
            this.YASEI_COL_A.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_A.Width = 36;
            // 
            // YASEI_COL_B
            // 
            this.YASEI_COL_B.HeaderText = "B";
            this.YASEI_COL_B.Name = "YASEI_COL_B";
            this.YASEI_COL_B.ReadOnly = true;
            this.YASEI_COL_B.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_B.Width = 36;
            // 
            // YASEI_COL_C
            // 
            this.YASEI_COL_C.HeaderText = "C";
            this.YASEI_COL_C.Name = "YASEI_COL_C";
            this.YASEI_COL_C.ReadOnly = true;
            this.YASEI_COL_C.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_C.Width = 36;
            // 
            // YASEI_COL_D
            // 
            this.YASEI_COL_D.HeaderText = "D";
            this.YASEI_COL_D.Name = "YASEI_COL_D";
            this.YASEI_COL_D.ReadOnly = true;
            this.YASEI_COL_D.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_D.Width = 36;
            // 
            // YASEI_COL_S
            // 
            this.YASEI_COL_S.HeaderText = "S";
            this.YASEI_COL_S.Name = "YASEI_COL_S";
            this.YASEI_COL_S.ReadOnly = true;
            this.YASEI_COL_S.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_S.Width = 36;
            // 
            // YASEI_COL_GENDER
            // 
            this.YASEI_COL_GENDER.HeaderText = "性別";
            this.YASEI_COL_GENDER.Name = "YASEI_COL_GENDER";
            this.YASEI_COL_GENDER.ReadOnly = true;
            this.YASEI_COL_GENDER.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_GENDER.Width = 40;
            // 
            // YASEI_COL_ABILITY
            // 
            this.YASEI_COL_ABILITY.HeaderText = "特性";
            this.YASEI_COL_ABILITY.Name = "YASEI_COL_ABILITY";
            this.YASEI_COL_ABILITY.ReadOnly = true;
            this.YASEI_COL_ABILITY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.YASEI_COL_ABILITY.Width = 120;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label92);
            this.groupBox9.Controls.Add(this.SYY);
            this.groupBox9.Controls.Add(this.label93);
            this.groupBox9.Controls.Add(this.SMM);
            this.groupBox9.Controls.Add(this.label94);
            this.groupBox9.Controls.Add(this.SDD);
            this.groupBox9.Controls.Add(this.label95);
            this.groupBox9.Controls.Add(this.Shh);
            this.groupBox9.Controls.Add(this.label96);
            this.groupBox9.Controls.Add(this.S_nn);
            this.groupBox9.Controls.Add(this.label97);
            this.groupBox9.Controls.Add(this.Sss);
            this.groupBox9.Controls.Add(this.label98);
            this.groupBox9.Controls.Add(this.KEY_A_C);
            this.groupBox9.Controls.Add(this.KEY_B_C);
            this.groupBox9.Controls.Add(this.KEY_X_C);
            this.groupBox9.Controls.Add(this.KEY_Y_C);
            this.groupBox9.Controls.Add(this.KEY_L_C);
            this.groupBox9.Controls.Add(this.KEY_R_C);
            this.groupBox9.Controls.Add(this.KEY_UP_C);
            this.groupBox9.Controls.Add(this.KEY_DOWN_C);
            this.groupBox9.Controls.Add(this.KEY_LEFT_C);
            this.groupBox9.Controls.Add(this.KEY_RIGHT_C);
            this.groupBox9.Controls.Add(this.KEY_SE_C);
            this.groupBox9.Controls.Add(this.KEY_ST_C);
            this.groupBox9.Controls.Add(this.label99);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(470, 110);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "起動条件";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(8, 24);
            this.label92.Name = "label92";
            this.label92.TabIndex = 0;
            this.label92.Text = "日付";
            // 
            // SYY
            // 
            this.SYY.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.SYY.Location = new System.Drawing.Point(44, 20);
            this.SYY.MaxLength = 2;
            this.SYY.MaxValue = ((ulong)(99ul));
            this.SYY.MinValue = ((ulong)(0ul));
            this.SYY.Name = "SYY";
            this.SYY.Placeholder = "";
            this.SYY.Size = new System.Drawing.Size(28, 20);
            this.SYY.TabIndex = 1;
            this.SYY.Text = "25";
            this.SYY.UseHexValue = false;
            this.SYY.Value = ((ulong)(25ul));
            this.SYY.ValueInt = ((uint)(25u));
            this.SYY.TextChanged += new System.EventHandler(this.SYY_SMM_TextChanged);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(74, 24);
            this.label93.Name = "label93";
            this.label93.TabIndex = 2;
            this.label93.Text = "/";
            // 
            // SMM
            // 
            this.SMM.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.SMM.Location = new System.Drawing.Point(84, 20);
            this.SMM.MaxLength = 2;
            this.SMM.MaxValue = ((ulong)(12ul));
            this.SMM.MinValue = ((ulong)(1ul));
            this.SMM.Name = "SMM";
            this.SMM.Placeholder = "";
            this.SMM.Size = new System.Drawing.Size(28, 20);
            this.SMM.TabIndex = 3;
            this.SMM.Text = "1";
            this.SMM.UseHexValue = false;
            this.SMM.Value = ((ulong)(1ul));
            this.SMM.ValueInt = ((uint)(1u));
            this.SMM.TextChanged += new System.EventHandler(this.SYY_SMM_TextChanged);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(114, 24);
            this.label94.Name = "label94";
            this.label94.TabIndex = 4;
            this.label94.Text = "/";
            // 
            // SDD
            // 
            this.SDD.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.SDD.Location = new System.Drawing.Point(124, 20);
            this.SDD.MaxLength = 2;
            this.SDD.MaxValue = ((ulong)(31ul));
            this.SDD.MinValue = ((ulong)(1ul));
            this.SDD.Name = "SDD";
            this.SDD.Placeholder = "";
            this.SDD.Size = new System.Drawing.Size(28, 20);
            this.SDD.TabIndex = 5;
            this.SDD.Text = "1";
            this.SDD.UseHexValue = false;
            this.SDD.Value = ((ulong)(1ul));
            this.SDD.ValueInt = ((uint)(1u));
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(170, 24);
            this.label95.Name = "label95";
            this.label95.TabIndex = 6;
            this.label95.Text = "時刻";
            // 
            // Shh
            // 
            this.Shh.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Shh.Location = new System.Drawing.Point(206, 20);
            this.Shh.MaxLength = 2;
            this.Shh.MaxValue = ((ulong)(23ul));
            this.Shh.MinValue = ((ulong)(0ul));
            this.Shh.Name = "Shh";
            this.Shh.Placeholder = "";
            this.Shh.Size = new System.Drawing.Size(28, 20);
            this.Shh.TabIndex = 7;
            this.Shh.Text = "0";
            this.Shh.UseHexValue = false;
            this.Shh.Value = ((ulong)(0ul));
            this.Shh.ValueInt = ((uint)(0u));
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(236, 24);
            this.label96.Name = "label96";
            this.label96.TabIndex = 8;
            this.label96.Text = ":";
            // 
            // S_nn
            // 
            this.S_nn.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.S_nn.Location = new System.Drawing.Point(246, 20);
            this.S_nn.MaxLength = 2;
            this.S_nn.MaxValue = ((ulong)(59ul));
            this.S_nn.MinValue = ((ulong)(0ul));
            this.S_nn.Name = "S_nn";
            this.S_nn.Placeholder = "";
            this.S_nn.Size = new System.Drawing.Size(28, 20);
            this.S_nn.TabIndex = 9;
            this.S_nn.Text = "0";
            this.S_nn.UseHexValue = false;
            this.S_nn.Value = ((ulong)(0ul));
            this.S_nn.ValueInt = ((uint)(0u));
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(276, 24);
            this.label97.Name = "label97";
            this.label97.TabIndex = 10;
            this.label97.Text = ":";
            // 
            // Sss
            // 
            this.Sss.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Sss.Location = new System.Drawing.Point(286, 20);
            this.Sss.MaxLength = 2;
            this.Sss.MaxValue = ((ulong)(59ul));
            this.Sss.MinValue = ((ulong)(0ul));
            this.Sss.Name = "Sss";
            this.Sss.Placeholder = "";
            this.Sss.Size = new System.Drawing.Size(28, 20);
            this.Sss.TabIndex = 11;
            this.Sss.Text = "0";
            this.Sss.UseHexValue = false;
            this.Sss.Value = ((ulong)(0ul));
            this.Sss.ValueInt = ((uint)(0u));
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(324, 24);
            this.label98.Name = "label98";
            this.label98.TabIndex = 12;
            this.label98.Text = "(年は2桁)";
            // 
            // KEY_A_C
            // 
            this.KEY_A_C.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_A_C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_A_C.ForeColor = System.Drawing.Color.White;
            this.KEY_A_C.Location = new System.Drawing.Point(8, 50);
            this.KEY_A_C.Name = "KEY_A_C";
            this.KEY_A_C.Size = new System.Drawing.Size(48, 22);
            this.KEY_A_C.TabIndex = 13;
            this.KEY_A_C.Tag = "1";
            this.KEY_A_C.Text = "A";
            this.KEY_A_C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_A_C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_A_C.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_A_C.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_A_C.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_B_C
            // 
            this.KEY_B_C.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_B_C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_B_C.ForeColor = System.Drawing.Color.White;
            this.KEY_B_C.Location = new System.Drawing.Point(60, 50);
            this.KEY_B_C.Name = "KEY_B_C";
            this.KEY_B_C.Size = new System.Drawing.Size(48, 22);
            this.KEY_B_C.TabIndex = 14;
            this.KEY_B_C.Tag = "2";
            this.KEY_B_C.Text = "B";
            this.KEY_B_C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_B_C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_B_C.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_B_C.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_B_C.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_X_C
            // 
            this.KEY_X_C.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_X_C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_X_C.ForeColor = System.Drawing.Color.White;
            this.KEY_X_C.Location = new System.Drawing.Point(112, 50);
            this.KEY_X_C.Name = "KEY_X_C";
            this.KEY_X_C.Size = new System.Drawing.Size(48, 22);
            this.KEY_X_C.TabIndex = 15;
            this.KEY_X_C.Tag = "1024";
            this.KEY_X_C.Text = "X";
            this.KEY_X_C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_X_C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_X_C.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_X_C.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_X_C.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_Y_C
            // 
            this.KEY_Y_C.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_Y_C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_Y_C.ForeColor = System.Drawing.Color.White;
            this.KEY_Y_C.Location = new System.Drawing.Point(164, 50);
            this.KEY_Y_C.Name = "KEY_Y_C";
            this.KEY_Y_C.Size = new System.Drawing.Size(48, 22);
            this.KEY_Y_C.TabIndex = 16;
            this.KEY_Y_C.Tag = "2048";
            this.KEY_Y_C.Text = "Y";
            this.KEY_Y_C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_Y_C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_Y_C.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_Y_C.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_Y_C.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_L_C
            // 
            this.KEY_L_C.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_L_C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_L_C.ForeColor = System.Drawing.Color.White;
            this.KEY_L_C.Location = new System.Drawing.Point(216, 50);
            this.KEY_L_C.Name = "KEY_L_C";
            this.KEY_L_C.Size = new System.Drawing.Size(48, 22);
            this.KEY_L_C.TabIndex = 17;
            this.KEY_L_C.Tag = "512";
            this.KEY_L_C.Text = "L";
            this.KEY_L_C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_L_C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_L_C.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_L_C.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_L_C.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_R_C
            // 
            this.KEY_R_C.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_R_C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_R_C.ForeColor = System.Drawing.Color.White;
            this.KEY_R_C.Location = new System.Drawing.Point(268, 50);
            this.KEY_R_C.Name = "KEY_R_C";
            this.KEY_R_C.Size = new System.Drawing.Size(48, 22);
            this.KEY_R_C.TabIndex = 18;
            this.KEY_R_C.Tag = "256";
            this.KEY_R_C.Text = "R";
            this.KEY_R_C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_R_C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_R_C.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_R_C.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_R_C.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_UP_C
            // 
            this.KEY_UP_C.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_UP_C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_UP_C.ForeColor = System.Drawing.Color.White;
            this.KEY_UP_C.Location = new System.Drawing.Point(8, 76);
            this.KEY_UP_C.Name = "KEY_UP_C";
            this.KEY_UP_C.Size = new System.Drawing.Size(48, 22);
            this.KEY_UP_C.TabIndex = 19;
            this.KEY_UP_C.Tag = "64";
            this.KEY_UP_C.Text = "↑";
            this.KEY_UP_C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_UP_C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_UP_C.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_UP_C.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_UP_C.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_DOWN_C
            // 
            this.KEY_DOWN_C.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_DOWN_C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_DOWN_C.ForeColor = System.Drawing.Color.White;
            this.KEY_DOWN_C.Location = new System.Drawing.Point(60, 76);
            this.KEY_DOWN_C.Name = "KEY_DOWN_C";
            this.KEY_DOWN_C.Size = new System.Drawing.Size(48, 22);
            this.KEY_DOWN_C.TabIndex = 20;
            this.KEY_DOWN_C.Tag = "128";
            this.KEY_DOWN_C.Text = "↓";
            this.KEY_DOWN_C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_DOWN_C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_DOWN_C.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_DOWN_C.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_DOWN_C.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_LEFT_C
            // 
            this.KEY_LEFT_C.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_LEFT_C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_LEFT_C.ForeColor = System.Drawing.Color.White;
            this.KEY_LEFT_C.Location = new System.Drawing.Point(112, 76);
            this.KEY_LEFT_C.Name = "KEY_LEFT_C";
            this.KEY_LEFT_C.Size = new System.Drawing.Size(48, 22);
            this.KEY_LEFT_C.TabIndex = 21;
            this.KEY_LEFT_C.Tag = "32";
            this.KEY_LEFT_C.Text = "←";
            this.KEY_LEFT_C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_LEFT_C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_LEFT_C.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_LEFT_C.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_LEFT_C.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_RIGHT_C
            // 
            this.KEY_RIGHT_C.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_RIGHT_C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_RIGHT_C.ForeColor = System.Drawing.Color.White;
            this.KEY_RIGHT_C.Location = new System.Drawing.Point(164, 76);
            this.KEY_RIGHT_C.Name = "KEY_RIGHT_C";
            this.KEY_RIGHT_C.Size = new System.Drawing.Size(48, 22);
            this.KEY_RIGHT_C.TabIndex = 22;
            this.KEY_RIGHT_C.Tag = "16";
            this.KEY_RIGHT_C.Text = "→";
            this.KEY_RIGHT_C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_RIGHT_C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_RIGHT_C.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_RIGHT_C.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_RIGHT_C.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_SE_C
            // 
            this.KEY_SE_C.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_SE_C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_SE_C.ForeColor = System.Drawing.Color.White;
            this.KEY_SE_C.Location = new System.Drawing.Point(216, 76);
            this.KEY_SE_C.Name = "KEY_SE_C";
            this.KEY_SE_C.Size = new System.Drawing.Size(48, 22);
            this.KEY_SE_C.TabIndex = 23;
            this.KEY_SE_C.Tag = "4";
            this.KEY_SE_C.Text = "SELECT";
            this.KEY_SE_C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_SE_C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_SE_C.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_SE_C.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_SE_C.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // KEY_ST_C
            // 
            this.KEY_ST_C.BackColor = System.Drawing.Color.DarkGray;
            this.KEY_ST_C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KEY_ST_C.ForeColor = System.Drawing.Color.White;
            this.KEY_ST_C.Location = new System.Drawing.Point(268, 76);
            this.KEY_ST_C.Name = "KEY_ST_C";
            this.KEY_ST_C.Size = new System.Drawing.Size(48, 22);
            this.KEY_ST_C.TabIndex = 24;
            this.KEY_ST_C.Tag = "8";
            this.KEY_ST_C.Text = "START";
            this.KEY_ST_C.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.KEY_ST_C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseDown);
            this.KEY_ST_C.MouseEnter += new System.EventHandler(this.KEY_MouseEnter);
            this.KEY_ST_C.MouseLeave += new System.EventHandler(this.KEY_MouseLeave);
            this.KEY_ST_C.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KEY_MouseMove);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(324, 54);
            this.label99.Name = "label99";
            this.label99.TabIndex = 25;
            this.label99.Text = "キー入力";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.radioButton3);
            this.groupBox10.Controls.Add(this.radioButton4);
            this.groupBox10.Controls.Add(this.KAKUNIN_AUTOCALC);
            this.groupBox10.Controls.Add(this.label100);
            this.groupBox10.Controls.Add(this.KAKUNIN_INPUTLIST);
            this.groupBox10.Controls.Add(this.button42);
            this.groupBox10.Controls.Add(this.button43);
            this.groupBox10.Controls.Add(this.KAKUNIN_NEEDLEPANEL);
            this.groupBox10.Controls.Add(this.KAKUNIN_CHATOTPANEL);
            this.groupBox10.Controls.Add(this.label101);
            this.groupBox10.Controls.Add(this.KAKUNIN_CALCFRAME_MIN);
            this.groupBox10.Controls.Add(this.label102);
            this.groupBox10.Controls.Add(this.KAKUNIN_CALCFRAME_MAX);
            this.groupBox10.Controls.Add(this.label103);
            this.groupBox10.Controls.Add(this.KAKUNIN_TARGET);
            this.groupBox10.Controls.Add(this.KAKUNIN_CALC);
            this.groupBox10.Location = new System.Drawing.Point(6, 120);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(470, 200);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "seed検索 (針・鳴き声から)";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(8, 20);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(33, 17);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "針";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(60, 20);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(55, 17);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.Text = "鳴き声";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // KAKUNIN_AUTOCALC
            // 
            this.KAKUNIN_AUTOCALC.AutoSize = true;
            this.KAKUNIN_AUTOCALC.Location = new System.Drawing.Point(150, 20);
            this.KAKUNIN_AUTOCALC.Name = "KAKUNIN_AUTOCALC";
            this.KAKUNIN_AUTOCALC.Size = new System.Drawing.Size(121, 17);
            this.KAKUNIN_AUTOCALC.TabIndex = 2;
            this.KAKUNIN_AUTOCALC.Text = "入力ごとに自動検索";
            this.KAKUNIN_AUTOCALC.UseVisualStyleBackColor = true;
            this.KAKUNIN_AUTOCALC.CheckedChanged += new System.EventHandler(this.AutoSeedCheck_CheckedChanged);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(8, 50);
            this.label100.Name = "label100";
            this.label100.TabIndex = 3;
            this.label100.Text = "入力";
            // 
            // KAKUNIN_INPUTLIST
            // 
            this.KAKUNIN_INPUTLIST.Location = new System.Drawing.Point(44, 46);
            this.KAKUNIN_INPUTLIST.Name = "KAKUNIN_INPUTLIST";
            this.KAKUNIN_INPUTLIST.Size = new System.Drawing.Size(330, 20);
            this.KAKUNIN_INPUTLIST.TabIndex = 4;
            // 
            // button42
            // 
            this.button42.Location = new System.Drawing.Point(380, 45);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(80, 23);
            this.button42.TabIndex = 5;
            this.button42.Text = "1つ消す";
            this.button42.UseVisualStyleBackColor = true;
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // button43
            // 
            this.button43.Location = new System.Drawing.Point(380, 72);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(80, 23);
            this.button43.TabIndex = 6;
            this.button43.Text = "クリア";
            this.button43.UseVisualStyleBackColor = true;
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // KAKUNIN_NEEDLEPANEL
            // 
            this.KAKUNIN_NEEDLEPANEL.Controls.Add(this.button47);
            this.KAKUNIN_NEEDLEPANEL.Controls.Add(this.button48);
            this.KAKUNIN_NEEDLEPANEL.Controls.Add(this.button49);
            this.KAKUNIN_NEEDLEPANEL.Controls.Add(this.button50);
            this.KAKUNIN_NEEDLEPANEL.Controls.Add(this.button51);
            this.KAKUNIN_NEEDLEPANEL.Controls.Add(this.button52);
            this.KAKUNIN_NEEDLEPANEL.Controls.Add(this.button53);
            this.KAKUNIN_NEEDLEPANEL.Controls.Add(this.button54);
            this.KAKUNIN_NEEDLEPANEL.Location = new System.Drawing.Point(8, 74);
            this.KAKUNIN_NEEDLEPANEL.Name = "KAKUNIN_NEEDLEPANEL";
            this.KAKUNIN_NEEDLEPANEL.Size = new System.Drawing.Size(132, 100);
            this.KAKUNIN_NEEDLEPANEL.TabIndex = 7;
            // 
            // button47
            // 
            this.button47.Location = new System.Drawing.Point(0, 0);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(40, 30);
            this.button47.TabIndex = 0;
            this.button47.Text = "↖";
            this.button47.UseVisualStyleBackColor = true;
            this.button47.Click += new System.EventHandler(this.NeedleInput);
            // 
            // button48
            // 
            this.button48.Location = new System.Drawing.Point(44, 0);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(40, 30);
            this.button48.TabIndex = 1;
            this.button48.Text = "↑";
            this.button48.UseVisualStyleBackColor = true;
            this.button48.Click += new System.EventHandler(this.NeedleInput);
            // 
            // button49
            // 
            this.button49.Location = new System.Drawing.Point(88, 0);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(40, 30);
            this.button49.TabIndex = 2;
            this.button49.Text = "↗";
            this.button49.UseVisualStyleBackColor = true;
            this.button49.Click += new System.EventHandler(this.NeedleInput);
            // 
            // button50
            // 
            this.button50.Location = new System.Drawing.Point(0, 34);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(40, 30);
            this.button50.TabIndex = 3;
            this.button50.Text = "←";
            this.button50.UseVisualStyleBackColor = true;
            this.button50.Click += new System.EventHandler(this.NeedleInput);
            // 
            // button51
            // 
            this.button51.Location = new System.Drawing.Point(88, 34);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(40, 30);
            this.button51.TabIndex = 4;
            this.button51.Text = "→";
            this.button51.UseVisualStyleBackColor = true;
            this.button51.Click += new System.EventHandler(this.NeedleInput);
            // 
            // button52
            // 
            this.button52.Location = new System.Drawing.Point(0, 68);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(40, 30);
            this.button52.TabIndex = 5;
            this.button52.Text = "↙";
            this.button52.UseVisualStyleBackColor = true;
            this.button52.Click += new System.EventHandler(this.NeedleInput);
            // 
            // button53
            // 
            this.button53.Location = new System.Drawing.Point(44, 68);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(40, 30);
            this.button53.TabIndex = 6;
            this.button53.Text = "↓";
            this.button53.UseVisualStyleBackColor = true;
            this.button53.Click += new System.EventHandler(this.NeedleInput);
            // 
            // button54
            // 
            this.button54.Location = new System.Drawing.Point(88, 68);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(40, 30);
            this.button54.TabIndex = 7;
            this.button54.Text = "↘";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new System.EventHandler(this.NeedleInput);
            // 
            // KAKUNIN_CHATOTPANEL
            // 
            this.KAKUNIN_CHATOTPANEL.Controls.Add(this.button39);
            this.KAKUNIN_CHATOTPANEL.Controls.Add(this.button40);
            this.KAKUNIN_CHATOTPANEL.Controls.Add(this.button41);
            this.KAKUNIN_CHATOTPANEL.Location = new System.Drawing.Point(8, 74);
            this.KAKUNIN_CHATOTPANEL.Name = "KAKUNIN_CHATOTPANEL";
            this.KAKUNIN_CHATOTPANEL.Size = new System.Drawing.Size(132, 100);
            this.KAKUNIN_CHATOTPANEL.TabIndex = 8;
            this.KAKUNIN_CHATOTPANEL.Visible = false;
            // 
            // button39
            // 
            this.button39.Location = new System.Drawing.Point(0, 0);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(40, 30);
            this.button39.TabIndex = 0;
            this.button39.Text = "高";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(44, 0);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(40, 30);
            this.button40.TabIndex = 1;
            this.button40.Text = "同";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(88, 0);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(40, 30);
            this.button41.TabIndex = 2;
            this.button41.Text = "低";
            this.button41.UseVisualStyleBackColor = true;
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(160, 108);
            this.label101.Name = "label101";
            this.label101.TabIndex = 9;
            this.label101.Text = "消費数";
            // 
            // KAKUNIN_CALCFRAME_MIN
            // 
            this.KAKUNIN_CALCFRAME_MIN.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KAKUNIN_CALCFRAME_MIN.Location = new System.Drawing.Point(220, 104);
            this.KAKUNIN_CALCFRAME_MIN.MaxLength = 5;
            this.KAKUNIN_CALCFRAME_MIN.MaxValue = ((ulong)(99999ul));
            this.KAKUNIN_CALCFRAME_MIN.MinValue = ((ulong)(0ul));
            this.KAKUNIN_CALCFRAME_MIN.Name = "KAKUNIN_CALCFRAME_MIN";
            this.KAKUNIN_CALCFRAME_MIN.Placeholder = "";
            this.KAKUNIN_CALCFRAME_MIN.Size = new System.Drawing.Size(50, 20);
            this.KAKUNIN_CALCFRAME_MIN.TabIndex = 10;
            this.KAKUNIN_CALCFRAME_MIN.Text = "0";
            this.KAKUNIN_CALCFRAME_MIN.UseHexValue = false;
            this.KAKUNIN_CALCFRAME_MIN.Value = ((ulong)(0ul));
            this.KAKUNIN_CALCFRAME_MIN.ValueInt = ((uint)(0u));
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(274, 108);
            this.label102.Name = "label102";
            this.label102.TabIndex = 11;
            this.label102.Text = "～";
            // 
            // KAKUNIN_CALCFRAME_MAX
            // 
            this.KAKUNIN_CALCFRAME_MAX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KAKUNIN_CALCFRAME_MAX.Location = new System.Drawing.Point(290, 104);
            this.KAKUNIN_CALCFRAME_MAX.MaxLength = 5;
            this.KAKUNIN_CALCFRAME_MAX.MaxValue = ((ulong)(99999ul));
            this.KAKUNIN_CALCFRAME_MAX.MinValue = ((ulong)(0ul));
            this.KAKUNIN_CALCFRAME_MAX.Name = "KAKUNIN_CALCFRAME_MAX";
            this.KAKUNIN_CALCFRAME_MAX.Placeholder = "";
            this.KAKUNIN_CALCFRAME_MAX.Size = new System.Drawing.Size(50, 20);
            this.KAKUNIN_CALCFRAME_MAX.TabIndex = 12;
            this.KAKUNIN_CALCFRAME_MAX.Text = "100";
            this.KAKUNIN_CALCFRAME_MAX.UseHexValue = false;
            this.KAKUNIN_CALCFRAME_MAX.Value = ((ulong)(100ul));
            this.KAKUNIN_CALCFRAME_MAX.ValueInt = ((uint)(100u));
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(160, 138);
            this.label103.Name = "label103";
            this.label103.TabIndex = 13;
            this.label103.Text = "目標seed";
            // 
            // KAKUNIN_TARGET
            // 
            this.KAKUNIN_TARGET.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KAKUNIN_TARGET.Location = new System.Drawing.Point(220, 134);
            this.KAKUNIN_TARGET.MaxLength = 16;
            this.KAKUNIN_TARGET.MaxValue = ((ulong)(18446744073709551615ul));
            this.KAKUNIN_TARGET.MinValue = ((ulong)(0ul));
            this.KAKUNIN_TARGET.Name = "KAKUNIN_TARGET";
            this.KAKUNIN_TARGET.Placeholder = "";
            this.KAKUNIN_TARGET.Size = new System.Drawing.Size(130, 20);
            this.KAKUNIN_TARGET.TabIndex = 14;
            this.KAKUNIN_TARGET.Text = "0";
            this.KAKUNIN_TARGET.UseHexValue = true;
            this.KAKUNIN_TARGET.Value = ((ulong)(0ul));
            this.KAKUNIN_TARGET.ValueInt = ((uint)(0u));
            // 
            // KAKUNIN_CALC
            // 
            this.KAKUNIN_CALC.Location = new System.Drawing.Point(380, 162);
            this.KAKUNIN_CALC.Name = "KAKUNIN_CALC";
            this.KAKUNIN_CALC.Size = new System.Drawing.Size(80, 28);
            this.KAKUNIN_CALC.TabIndex = 15;
            this.KAKUNIN_CALC.Text = "検索";
            this.KAKUNIN_CALC.UseVisualStyleBackColor = true;
            this.KAKUNIN_CALC.Click += new System.EventHandler(this.SeedCheckStart);
            // 
            // KAKUNIN_SEARCHDGV
            // 
            this.KAKUNIN_SEARCHDGV.AllowUserToAddRows = false;
            this.KAKUNIN_SEARCHDGV.AllowUserToDeleteRows = false;
            this.KAKUNIN_SEARCHDGV.AllowUserToResizeColumns = true;
            this.KAKUNIN_SEARCHDGV.AllowUserToResizeRows = false;
            this.KAKUNIN_SEARCHDGV.CanEdit = false;
            this.KAKUNIN_SEARCHDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.KAKUNIN_SEARCHDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KAKUNIN_COL_INITSEED,
            this.KAKUNIN_COL_VCOUNT,
            this.KAKUNIN_COL_TIMER0,
            this.KAKUNIN_COL_FRAME,
            this.KAKUNIN_COL_SEED});
            this.KAKUNIN_SEARCHDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.KAKUNIN_SEARCHDGV.EnabledAllClear = true;
            this.KAKUNIN_SEARCHDGV.Location = new System.Drawing.Point(6, 326);
            this.KAKUNIN_SEARCHDGV.Name = "KAKUNIN_SEARCHDGV";
            this.KAKUNIN_SEARCHDGV.ReadOnly = true;
            this.KAKUNIN_SEARCHDGV.RowHeadersWidth = 50;
            this.KAKUNIN_SEARCHDGV.RowTemplate.Height = 21;
            this.KAKUNIN_SEARCHDGV.SeedDGV = false;
            this.KAKUNIN_SEARCHDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.KAKUNIN_SEARCHDGV.Size = new System.Drawing.Size(470, 306);
            this.KAKUNIN_SEARCHDGV.TabIndex = 2;
            // 
            // KAKUNIN_COL_INITSEED
            // 
            this.KAKUNIN_COL_INITSEED.HeaderText = "初期seed";
            this.KAKUNIN_COL_INITSEED.Name = "KAKUNIN_COL_INITSEED";
            this.KAKUNIN_COL_INITSEED.ReadOnly = true;
            this.KAKUNIN_COL_INITSEED.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KAKUNIN_COL_INITSEED.Width = 128;
            // 
            // KAKUNIN_COL_VCOUNT
            // 
            this.KAKUNIN_COL_VCOUNT.HeaderText = "VCount";
            this.KAKUNIN_COL_VCOUNT.Name = "KAKUNIN_COL_VCOUNT";
            this.KAKUNIN_COL_VCOUNT.ReadOnly = true;
            this.KAKUNIN_COL_VCOUNT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KAKUNIN_COL_VCOUNT.Width = 50;
            // 
            // KAKUNIN_COL_TIMER0
            // 
            this.KAKUNIN_COL_TIMER0.HeaderText = "Timer0";
            this.KAKUNIN_COL_TIMER0.Name = "KAKUNIN_COL_TIMER0";
            this.KAKUNIN_COL_TIMER0.ReadOnly = true;
            this.KAKUNIN_COL_TIMER0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KAKUNIN_COL_TIMER0.Width = 50;
            // 
            // KAKUNIN_COL_FRAME
            // 
            this.KAKUNIN_COL_FRAME.HeaderText = "消費数";
            this.KAKUNIN_COL_FRAME.Name = "KAKUNIN_COL_FRAME";
            this.KAKUNIN_COL_FRAME.ReadOnly = true;
            this.KAKUNIN_COL_FRAME.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KAKUNIN_COL_FRAME.Width = 55;
            // 
            // KAKUNIN_COL_SEED
            // 
            this.KAKUNIN_COL_SEED.HeaderText = "seed";
            this.KAKUNIN_COL_SEED.Name = "KAKUNIN_COL_SEED";
            this.KAKUNIN_COL_SEED.ReadOnly = true;
            this.KAKUNIN_COL_SEED.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KAKUNIN_COL_SEED.Width = 128;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label104);
            this.groupBox11.Controls.Add(this.KAKUNIN_INITSEED);
            this.groupBox11.Controls.Add(this.label105);
            this.groupBox11.Controls.Add(this.KAKUNIN_LISTFRAME_MIN);
            this.groupBox11.Controls.Add(this.label106);
            this.groupBox11.Controls.Add(this.KAKUNIN_LISTFRAME_MAX);
            this.groupBox11.Controls.Add(this.button31);
            this.groupBox11.Location = new System.Drawing.Point(484, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(488, 52);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "針・鳴き声リスト";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(8, 24);
            this.label104.Name = "label104";
            this.label104.TabIndex = 0;
            this.label104.Text = "初期seed";
            // 
            // KAKUNIN_INITSEED
            // 
            this.KAKUNIN_INITSEED.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KAKUNIN_INITSEED.Location = new System.Drawing.Point(64, 20);
            this.KAKUNIN_INITSEED.MaxLength = 16;
            this.KAKUNIN_INITSEED.MaxValue = ((ulong)(18446744073709551615ul));
            this.KAKUNIN_INITSEED.MinValue = ((ulong)(0ul));
            this.KAKUNIN_INITSEED.Name = "KAKUNIN_INITSEED";
            this.KAKUNIN_INITSEED.Placeholder = "";
            this.KAKUNIN_INITSEED.Size = new System.Drawing.Size(130, 20);
            this.KAKUNIN_INITSEED.TabIndex = 1;
            this.KAKUNIN_INITSEED.Text = "0";
            this.KAKUNIN_INITSEED.UseHexValue = true;
            this.KAKUNIN_INITSEED.Value = ((ulong)(0ul));
            this.KAKUNIN_INITSEED.ValueInt = ((uint)(0u));
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(200, 24);
            this.label105.Name = "label105";
            this.label105.TabIndex = 2;
            this.label105.Text = "消費数";
            // 
            // KAKUNIN_LISTFRAME_MIN
            // 
            this.KAKUNIN_LISTFRAME_MIN.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KAKUNIN_LISTFRAME_MIN.Location = new System.Drawing.Point(244, 20);
            this.KAKUNIN_LISTFRAME_MIN.MaxLength = 5;
            this.KAKUNIN_LISTFRAME_MIN.MaxValue = ((ulong)(99999ul));
            this.KAKUNIN_LISTFRAME_MIN.MinValue = ((ulong)(0ul));
            this.KAKUNIN_LISTFRAME_MIN.Name = "KAKUNIN_LISTFRAME_MIN";
            this.KAKUNIN_LISTFRAME_MIN.Placeholder = "";
            this.KAKUNIN_LISTFRAME_MIN.Size = new System.Drawing.Size(50, 20);
            this.KAKUNIN_LISTFRAME_MIN.TabIndex = 3;
            this.KAKUNIN_LISTFRAME_MIN.Text = "0";
            this.KAKUNIN_LISTFRAME_MIN.UseHexValue = false;
            this.KAKUNIN_LISTFRAME_MIN.Value = ((ulong)(0ul));
            this.KAKUNIN_LISTFRAME_MIN.ValueInt = ((uint)(0u));
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(298, 24);
            this.label106.Name = "label106";
            this.label106.TabIndex = 4;
            this.label106.Text = "～";
            // 
            // KAKUNIN_LISTFRAME_MAX
            // 
            this.KAKUNIN_LISTFRAME_MAX.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KAKUNIN_LISTFRAME_MAX.Location = new System.Drawing.Point(314, 20);
            this.KAKUNIN_LISTFRAME_MAX.MaxLength = 5;
            this.KAKUNIN_LISTFRAME_MAX.MaxValue = ((ulong)(99999ul));
            this.KAKUNIN_LISTFRAME_MAX.MinValue = ((ulong)(0ul));
            this.KAKUNIN_LISTFRAME_MAX.Name = "KAKUNIN_LISTFRAME_MAX";
            this.KAKUNIN_LISTFRAME_MAX.Placeholder = "";
            this.KAKUNIN_LISTFRAME_MAX.Size = new System.Drawing.Size(50, 20);
            this.KAKUNIN_LISTFRAME_MAX.TabIndex = 5;
            this.KAKUNIN_LISTFRAME_MAX.Text = "50";
            this.KAKUNIN_LISTFRAME_MAX.UseHexValue = false;
            this.KAKUNIN_LISTFRAME_MAX.Value = ((ulong)(50ul));
            this.KAKUNIN_LISTFRAME_MAX.ValueInt = ((uint)(50u));
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(396, 18);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(84, 24);
            this.button31.TabIndex = 6;
            this.button31.Text = "リスト表示";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // KAKUNIN_LISTDGV
            // 
            this.KAKUNIN_LISTDGV.AllowUserToAddRows = false;
            this.KAKUNIN_LISTDGV.AllowUserToDeleteRows = false;
            this.KAKUNIN_LISTDGV.AllowUserToResizeColumns = true;
            this.KAKUNIN_LISTDGV.AllowUserToResizeRows = false;
            this.KAKUNIN_LISTDGV.CanEdit = false;
            this.KAKUNIN_LISTDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.KAKUNIN_LISTDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KAKUNIN_COL_NEEDLEVALUE,
            this.KAKUNIN_COL_NEEDLE,
            this.KAKUNIN_COL_CRYHZ,
            this.KAKUNIN_COL_CRYCMP});
            this.KAKUNIN_LISTDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.KAKUNIN_LISTDGV.EnabledAllClear = true;
            this.KAKUNIN_LISTDGV.Location = new System.Drawing.Point(484, 62);
            this.KAKUNIN_LISTDGV.Name = "KAKUNIN_LISTDGV";
            this.KAKUNIN_LISTDGV.ReadOnly = true;
            this.KAKUNIN_LISTDGV.RowHeadersWidth = 50;
            this.KAKUNIN_LISTDGV.RowTemplate.Height = 21;
            this.KAKUNIN_LISTDGV.SeedDGV = false;
            this.KAKUNIN_LISTDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.KAKUNIN_LISTDGV.Size = new System.Drawing.Size(488, 570);
            this.KAKUNIN_LISTDGV.TabIndex = 4;
            // 
            // KAKUNIN_COL_NEEDLEVALUE
            // 
            this.KAKUNIN_COL_NEEDLEVALUE.HeaderText = "針(値)";
            this.KAKUNIN_COL_NEEDLEVALUE.Name = "KAKUNIN_COL_NEEDLEVALUE";
            this.KAKUNIN_COL_NEEDLEVALUE.ReadOnly = true;
            this.KAKUNIN_COL_NEEDLEVALUE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KAKUNIN_COL_NEEDLEVALUE.Width = 50;
            // 
            // KAKUNIN_COL_NEEDLE
            // 
            this.KAKUNIN_COL_NEEDLE.HeaderText = "針";
            this.KAKUNIN_COL_NEEDLE.Name = "KAKUNIN_COL_NEEDLE";
            this.KAKUNIN_COL_NEEDLE.ReadOnly = true;
            this.KAKUNIN_COL_NEEDLE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KAKUNIN_COL_NEEDLE.Width = 60;
            // 
            // KAKUNIN_COL_CRYHZ
            // 
            this.KAKUNIN_COL_CRYHZ.HeaderText = "鳴き声(Hz)";
            this.KAKUNIN_COL_CRYHZ.Name = "KAKUNIN_COL_CRYHZ";
            this.KAKUNIN_COL_CRYHZ.ReadOnly = true;
            this.KAKUNIN_COL_CRYHZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KAKUNIN_COL_CRYHZ.Visible = false;
            this.KAKUNIN_COL_CRYHZ.Width = 80;
            // 
            // KAKUNIN_COL_CRYCMP
            // 
            this.KAKUNIN_COL_CRYCMP.HeaderText = "高低";
            this.KAKUNIN_COL_CRYCMP.Name = "KAKUNIN_COL_CRYCMP";
            this.KAKUNIN_COL_CRYCMP.ReadOnly = true;
            this.KAKUNIN_COL_CRYCMP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KAKUNIN_COL_CRYCMP.Visible = false;
            this.KAKUNIN_COL_CRYCMP.Width = 50;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Location = new System.Drawing.Point(6, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(966, 626);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox12);
            this.tabPage8.Controls.Add(this.nazoSearchResultTB);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(958, 600);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "nazo検索";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.groupBox13);
            this.tabPage9.Controls.Add(this.groupBox14);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(958, 600);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "変換・計算";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.radioButton7);
            this.groupBox12.Controls.Add(this.radioButton8);
            this.groupBox12.Controls.Add(this.nazoOneIV);
            this.groupBox12.Controls.Add(this.nazoCalcbtn);
            this.groupBox12.Controls.Add(this.nazoCancelbtn);
            this.groupBox12.Controls.Add(this.label107);
            this.groupBox12.Controls.Add(this.nazo1mintb);
            this.groupBox12.Controls.Add(this.label108);
            this.groupBox12.Controls.Add(this.nazo1maxtb);
            this.groupBox12.Controls.Add(this.label109);
            this.groupBox12.Controls.Add(this.nazo2mintb);
            this.groupBox12.Controls.Add(this.label110);
            this.groupBox12.Controls.Add(this.nazo2maxtb);
            this.groupBox12.Controls.Add(this.label111);
            this.groupBox12.Controls.Add(this.nazo3mintb);
            this.groupBox12.Controls.Add(this.label112);
            this.groupBox12.Controls.Add(this.nazo3maxtb);
            this.groupBox12.Controls.Add(this.label113);
            this.groupBox12.Controls.Add(this.label114);
            this.groupBox12.Controls.Add(this.nazot0min);
            this.groupBox12.Controls.Add(this.label116);
            this.groupBox12.Controls.Add(this.nazot0max);
            this.groupBox12.Controls.Add(this.label117);
            this.groupBox12.Controls.Add(this.vcmintb);
            this.groupBox12.Controls.Add(this.label118);
            this.groupBox12.Controls.Add(this.vcmaxtb);
            this.groupBox12.Controls.Add(this.label119);
            this.groupBox12.Controls.Add(this.nazoKey);
            this.groupBox12.Controls.Add(this.label120);
            this.groupBox12.Controls.Add(this.label121);
            this.groupBox12.Controls.Add(this.nazo_yy);
            this.groupBox12.Controls.Add(this.label122);
            this.groupBox12.Controls.Add(this.nazo_mm);
            this.groupBox12.Controls.Add(this.label123);
            this.groupBox12.Controls.Add(this.nazo_dd);
            this.groupBox12.Controls.Add(this.nazo_h);
            this.groupBox12.Controls.Add(this.label124);
            this.groupBox12.Controls.Add(this.nazo_m);
            this.groupBox12.Controls.Add(this.label125);
            this.groupBox12.Controls.Add(this.nazo_s);
            this.groupBox12.Controls.Add(this.label126);
            this.groupBox12.Controls.Add(this.nazosrange);
            this.groupBox12.Controls.Add(this.label127);
            this.groupBox12.Controls.Add(this.label128);
            this.groupBox12.Controls.Add(this.label129);
            this.groupBox12.Controls.Add(this.label130);
            this.groupBox12.Controls.Add(this.label133);
            this.groupBox12.Controls.Add(this.label134);
            this.groupBox12.Controls.Add(this.label135);
            this.groupBox12.Controls.Add(this.nazoivh1);
            this.groupBox12.Controls.Add(this.nazoiva1);
            this.groupBox12.Controls.Add(this.nazoivb1);
            this.groupBox12.Controls.Add(this.nazoivc1);
            this.groupBox12.Controls.Add(this.nazoivd1);
            this.groupBox12.Controls.Add(this.nazoivs1);
            this.groupBox12.Controls.Add(this.label136);
            this.groupBox12.Controls.Add(this.nazoivh2);
            this.groupBox12.Controls.Add(this.nazoiva2);
            this.groupBox12.Controls.Add(this.nazoivb2);
            this.groupBox12.Controls.Add(this.nazoivc2);
            this.groupBox12.Controls.Add(this.nazoivd2);
            this.groupBox12.Controls.Add(this.nazoivs2);
            this.groupBox12.Location = new System.Drawing.Point(6, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(560, 300);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "nazo検索の条件";
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Checked = true;
            this.radioButton7.Location = new System.Drawing.Point(8, 20);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(36, 17);
            this.radioButton7.TabIndex = 0;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "BW";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(70, 20);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(43, 17);
            this.radioButton8.TabIndex = 1;
            this.radioButton8.Text = "BW2";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // nazoOneIV
            // 
            this.nazoOneIV.AutoSize = true;
            this.nazoOneIV.Location = new System.Drawing.Point(150, 20);
            this.nazoOneIV.Name = "nazoOneIV";
            this.nazoOneIV.Size = new System.Drawing.Size(95, 17);
            this.nazoOneIV.TabIndex = 2;
            this.nazoOneIV.Text = "個体値1組のみ";
            this.nazoOneIV.UseVisualStyleBackColor = true;
            // 
            // nazoCalcbtn
            // 
            this.nazoCalcbtn.Location = new System.Drawing.Point(440, 16);
            this.nazoCalcbtn.Name = "nazoCalcbtn";
            this.nazoCalcbtn.Size = new System.Drawing.Size(100, 28);
            this.nazoCalcbtn.TabIndex = 3;
            this.nazoCalcbtn.Text = "検索";
            this.nazoCalcbtn.UseVisualStyleBackColor = true;
            this.nazoCalcbtn.Click += new System.EventHandler(this.nazoCalcbtn_Click);
            // 
            // nazoCancelbtn
            // 
            this.nazoCancelbtn.Enabled = false;
            this.nazoCancelbtn.Location = new System.Drawing.Point(440, 50);
            this.nazoCancelbtn.Name = "nazoCancelbtn";
            this.nazoCancelbtn.Size = new System.Drawing.Size(100, 28);
            this.nazoCancelbtn.TabIndex = 4;
            this.nazoCancelbtn.Text = "中断";
            this.nazoCancelbtn.UseVisualStyleBackColor = true;
            this.nazoCancelbtn.Click += new System.EventHandler(this.nazoCancelbtn_Click);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(8, 52);
            this.label107.Name = "label107";
            this.label107.TabIndex = 5;
            this.label107.Text = "nazo1";
            // 
            // nazo1mintb
            // 
            this.nazo1mintb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazo1mintb.Location = new System.Drawing.Point(60, 48);
            this.nazo1mintb.MaxLength = 8;
            this.nazo1mintb.MaxValue = ((ulong)(4294967295ul));
            this.nazo1mintb.MinValue = ((ulong)(0ul));
            this.nazo1mintb.Name = "nazo1mintb";
            this.nazo1mintb.Placeholder = "";
            this.nazo1mintb.Size = new System.Drawing.Size(80, 20);
            this.nazo1mintb.TabIndex = 6;
            this.nazo1mintb.Text = "2215000";
            this.nazo1mintb.UseHexValue = true;
            this.nazo1mintb.Value = ((ulong)(35737600ul));
            this.nazo1mintb.ValueInt = ((uint)(35737600u));
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(144, 52);
            this.label108.Name = "label108";
            this.label108.TabIndex = 7;
            this.label108.Text = "～";
            // 
            // nazo1maxtb
            // 
            this.nazo1maxtb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazo1maxtb.Location = new System.Drawing.Point(160, 48);
            this.nazo1maxtb.MaxLength = 8;
            this.nazo1maxtb.MaxValue = ((ulong)(4294967295ul));
            this.nazo1maxtb.MinValue = ((ulong)(0ul));
            this.nazo1maxtb.Name = "nazo1maxtb";
            this.nazo1maxtb.Placeholder = "";
            this.nazo1maxtb.Size = new System.Drawing.Size(80, 20);
            this.nazo1maxtb.TabIndex = 8;
            this.nazo1maxtb.Text = "2217000";
            this.nazo1maxtb.UseHexValue = true;
            this.nazo1maxtb.Value = ((ulong)(35745792ul));
            this.nazo1maxtb.ValueInt = ((uint)(35745792u));
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(8, 80);
            this.label109.Name = "label109";
            this.label109.TabIndex = 9;
            this.label109.Text = "nazo2";
            // 
            // nazo2mintb
            // 
            this.nazo2mintb.Enabled = false;
            this.nazo2mintb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazo2mintb.Location = new System.Drawing.Point(60, 76);
            this.nazo2mintb.MaxLength = 8;
            this.nazo2mintb.MaxValue = ((ulong)(4294967295ul));
            this.nazo2mintb.MinValue = ((ulong)(0ul));
            this.nazo2mintb.Name = "nazo2mintb";
            this.nazo2mintb.Placeholder = "";
            this.nazo2mintb.Size = new System.Drawing.Size(80, 20);
            this.nazo2mintb.TabIndex = 10;
            this.nazo2mintb.Text = "2039000";
            this.nazo2mintb.UseHexValue = true;
            this.nazo2mintb.Value = ((ulong)(33787904ul));
            this.nazo2mintb.ValueInt = ((uint)(33787904u));
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(144, 80);
            this.label110.Name = "label110";
            this.label110.TabIndex = 11;
            this.label110.Text = "～";
            // 
            // nazo2maxtb
            // 
            this.nazo2maxtb.Enabled = false;
            this.nazo2maxtb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazo2maxtb.Location = new System.Drawing.Point(160, 76);
            this.nazo2maxtb.MaxLength = 8;
            this.nazo2maxtb.MaxValue = ((ulong)(4294967295ul));
            this.nazo2maxtb.MinValue = ((ulong)(0ul));
            this.nazo2maxtb.Name = "nazo2maxtb";
            this.nazo2maxtb.Placeholder = "";
            this.nazo2maxtb.Size = new System.Drawing.Size(80, 20);
            this.nazo2maxtb.TabIndex = 12;
            this.nazo2maxtb.Text = "203B000";
            this.nazo2maxtb.UseHexValue = true;
            this.nazo2maxtb.Value = ((ulong)(33796096ul));
            this.nazo2maxtb.ValueInt = ((uint)(33796096u));
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(8, 108);
            this.label111.Name = "label111";
            this.label111.TabIndex = 13;
            this.label111.Text = "nazo3";
            // 
            // nazo3mintb
            // 
            this.nazo3mintb.Enabled = false;
            this.nazo3mintb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazo3mintb.Location = new System.Drawing.Point(60, 104);
            this.nazo3mintb.MaxLength = 8;
            this.nazo3mintb.MaxValue = ((ulong)(4294967295ul));
            this.nazo3mintb.MinValue = ((ulong)(0ul));
            this.nazo3mintb.Name = "nazo3mintb";
            this.nazo3mintb.Placeholder = "";
            this.nazo3mintb.Size = new System.Drawing.Size(80, 20);
            this.nazo3mintb.TabIndex = 14;
            this.nazo3mintb.Text = "21FF000";
            this.nazo3mintb.UseHexValue = true;
            this.nazo3mintb.Value = ((ulong)(35647488ul));
            this.nazo3mintb.ValueInt = ((uint)(35647488u));
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(144, 108);
            this.label112.Name = "label112";
            this.label112.TabIndex = 15;
            this.label112.Text = "～";
            // 
            // nazo3maxtb
            // 
            this.nazo3maxtb.Enabled = false;
            this.nazo3maxtb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazo3maxtb.Location = new System.Drawing.Point(160, 104);
            this.nazo3maxtb.MaxLength = 8;
            this.nazo3maxtb.MaxValue = ((ulong)(4294967295ul));
            this.nazo3maxtb.MinValue = ((ulong)(0ul));
            this.nazo3maxtb.Name = "nazo3maxtb";
            this.nazo3maxtb.Placeholder = "";
            this.nazo3maxtb.Size = new System.Drawing.Size(80, 20);
            this.nazo3maxtb.TabIndex = 16;
            this.nazo3maxtb.Text = "2201000";
            this.nazo3maxtb.UseHexValue = true;
            this.nazo3maxtb.Value = ((ulong)(35655680ul));
            this.nazo3maxtb.ValueInt = ((uint)(35655680u));
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(250, 52);
            this.label113.Name = "label113";
            this.label113.TabIndex = 17;
            this.label113.Text = "(16進数)";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(8, 136);
            this.label114.Name = "label114";
            this.label114.TabIndex = 18;
            this.label114.Text = "Timer0";
            // 
            // nazot0min
            // 
            this.nazot0min.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazot0min.Location = new System.Drawing.Point(60, 132);
            this.nazot0min.MaxLength = 4;
            this.nazot0min.MaxValue = ((ulong)(65535ul));
            this.nazot0min.MinValue = ((ulong)(0ul));
            this.nazot0min.Name = "nazot0min";
            this.nazot0min.Placeholder = "";
            this.nazot0min.Size = new System.Drawing.Size(50, 20);
            this.nazot0min.TabIndex = 19;
            this.nazot0min.Text = "C60";
            this.nazot0min.UseHexValue = true;
            this.nazot0min.Value = ((ulong)(3168ul));
            this.nazot0min.ValueInt = ((uint)(3168u));
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(114, 136);
            this.label116.Name = "label116";
            this.label116.TabIndex = 20;
            this.label116.Text = "～";
            // 
            // nazot0max
            // 
            this.nazot0max.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazot0max.Location = new System.Drawing.Point(130, 132);
            this.nazot0max.MaxLength = 4;
            this.nazot0max.MaxValue = ((ulong)(65535ul));
            this.nazot0max.MinValue = ((ulong)(0ul));
            this.nazot0max.Name = "nazot0max";
            this.nazot0max.Placeholder = "";
            this.nazot0max.Size = new System.Drawing.Size(50, 20);
            this.nazot0max.TabIndex = 21;
            this.nazot0max.Text = "C90";
            this.nazot0max.UseHexValue = true;
            this.nazot0max.Value = ((ulong)(3216ul));
            this.nazot0max.ValueInt = ((uint)(3216u));
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(200, 136);
            this.label117.Name = "label117";
            this.label117.TabIndex = 22;
            this.label117.Text = "VCount";
            // 
            // vcmintb
            // 
            this.vcmintb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.vcmintb.Location = new System.Drawing.Point(250, 132);
            this.vcmintb.MaxLength = 2;
            this.vcmintb.MaxValue = ((ulong)(255ul));
            this.vcmintb.MinValue = ((ulong)(0ul));
            this.vcmintb.Name = "vcmintb";
            this.vcmintb.Placeholder = "";
            this.vcmintb.Size = new System.Drawing.Size(40, 20);
            this.vcmintb.TabIndex = 23;
            this.vcmintb.Text = "5F";
            this.vcmintb.UseHexValue = true;
            this.vcmintb.Value = ((ulong)(95ul));
            this.vcmintb.ValueInt = ((uint)(95u));
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(294, 136);
            this.label118.Name = "label118";
            this.label118.TabIndex = 24;
            this.label118.Text = "～";
            // 
            // vcmaxtb
            // 
            this.vcmaxtb.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.vcmaxtb.Location = new System.Drawing.Point(310, 132);
            this.vcmaxtb.MaxLength = 2;
            this.vcmaxtb.MaxValue = ((ulong)(255ul));
            this.vcmaxtb.MinValue = ((ulong)(0ul));
            this.vcmaxtb.Name = "vcmaxtb";
            this.vcmaxtb.Placeholder = "";
            this.vcmaxtb.Size = new System.Drawing.Size(40, 20);
            this.vcmaxtb.TabIndex = 25;
            this.vcmaxtb.Text = "60";
            this.vcmaxtb.UseHexValue = true;
            this.vcmaxtb.Value = ((ulong)(96ul));
            this.vcmaxtb.ValueInt = ((uint)(96u));
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(8, 164);
            this.label119.Name = "label119";
            this.label119.TabIndex = 26;
            this.label119.Text = "キー";
            // 
            // nazoKey
            // 
            this.nazoKey.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazoKey.Location = new System.Drawing.Point(60, 160);
            this.nazoKey.MaxLength = 4;
            this.nazoKey.MaxValue = ((ulong)(12287ul));
            this.nazoKey.MinValue = ((ulong)(0ul));
            this.nazoKey.Name = "nazoKey";
            this.nazoKey.Placeholder = "";
            this.nazoKey.Size = new System.Drawing.Size(50, 20);
            this.nazoKey.TabIndex = 27;
            this.nazoKey.Text = "2FFF";
            this.nazoKey.UseHexValue = true;
            this.nazoKey.Value = ((ulong)(12287ul));
            this.nazoKey.ValueInt = ((uint)(12287u));
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(114, 164);
            this.label120.Name = "label120";
            this.label120.TabIndex = 28;
            this.label120.Text = "(キー入力値, 16進数. 入力なし = 2FFF)";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(8, 192);
            this.label121.Name = "label121";
            this.label121.TabIndex = 29;
            this.label121.Text = "日時";
            // 
            // nazo_yy
            // 
            this.nazo_yy.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazo_yy.Location = new System.Drawing.Point(60, 188);
            this.nazo_yy.MaxLength = 2;
            this.nazo_yy.MaxValue = ((ulong)(99ul));
            this.nazo_yy.MinValue = ((ulong)(0ul));
            this.nazo_yy.Name = "nazo_yy";
            this.nazo_yy.Placeholder = "";
            this.nazo_yy.Size = new System.Drawing.Size(28, 20);
            this.nazo_yy.TabIndex = 30;
            this.nazo_yy.Text = "0";
            this.nazo_yy.UseHexValue = false;
            this.nazo_yy.Value = ((ulong)(0ul));
            this.nazo_yy.ValueInt = ((uint)(0u));
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(90, 192);
            this.label122.Name = "label122";
            this.label122.TabIndex = 31;
            this.label122.Text = "/";
            // 
            // nazo_mm
            // 
            this.nazo_mm.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazo_mm.Location = new System.Drawing.Point(100, 188);
            this.nazo_mm.MaxLength = 2;
            this.nazo_mm.MaxValue = ((ulong)(12ul));
            this.nazo_mm.MinValue = ((ulong)(1ul));
            this.nazo_mm.Name = "nazo_mm";
            this.nazo_mm.Placeholder = "";
            this.nazo_mm.Size = new System.Drawing.Size(28, 20);
            this.nazo_mm.TabIndex = 32;
            this.nazo_mm.Text = "1";
            this.nazo_mm.UseHexValue = false;
            this.nazo_mm.Value = ((ulong)(1ul));
            this.nazo_mm.ValueInt = ((uint)(1u));
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(130, 192);
            this.label123.Name = "label123";
            this.label123.TabIndex = 33;
            this.label123.Text = "/";
            // 
            // nazo_dd
            // 
            this.nazo_dd.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazo_dd.Location = new System.Drawing.Point(140, 188);
            this.nazo_dd.MaxLength = 2;
            this.nazo_dd.MaxValue = ((ulong)(31ul));
            this.nazo_dd.MinValue = ((ulong)(1ul));
            this.nazo_dd.Name = "nazo_dd";
            this.nazo_dd.Placeholder = "";
            this.nazo_dd.Size = new System.Drawing.Size(28, 20);
            this.nazo_dd.TabIndex = 34;
            this.nazo_dd.Text = "1";
            this.nazo_dd.UseHexValue = false;
            this.nazo_dd.Value = ((ulong)(1ul));
            this.nazo_dd.ValueInt = ((uint)(1u));
            // 
            // nazo_h
            // 
            this.nazo_h.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazo_h.Location = new System.Drawing.Point(184, 188);
            this.nazo_h.MaxLength = 2;
            this.nazo_h.MaxValue = ((ulong)(23ul));
            this.nazo_h.MinValue = ((ulong)(0ul));
            this.nazo_h.Name = "nazo_h";
            this.nazo_h.Placeholder = "";
            this.nazo_h.Size = new System.Drawing.Size(28, 20);
            this.nazo_h.TabIndex = 35;
            this.nazo_h.Text = "0";
            this.nazo_h.UseHexValue = false;
            this.nazo_h.Value = ((ulong)(0ul));
            this.nazo_h.ValueInt = ((uint)(0u));
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(214, 192);
            this.label124.Name = "label124";
            this.label124.TabIndex = 36;
            this.label124.Text = ":";
            // 
            // nazo_m
            // 
            this.nazo_m.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazo_m.Location = new System.Drawing.Point(224, 188);
            this.nazo_m.MaxLength = 2;
            this.nazo_m.MaxValue = ((ulong)(59ul));
            this.nazo_m.MinValue = ((ulong)(0ul));
            this.nazo_m.Name = "nazo_m";
            this.nazo_m.Placeholder = "";
            this.nazo_m.Size = new System.Drawing.Size(28, 20);
            this.nazo_m.TabIndex = 37;
            this.nazo_m.Text = "0";
            this.nazo_m.UseHexValue = false;
            this.nazo_m.Value = ((ulong)(0ul));
            this.nazo_m.ValueInt = ((uint)(0u));
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(254, 192);
            this.label125.Name = "label125";
            this.label125.TabIndex = 38;
            this.label125.Text = ":";
            // 
            // nazo_s
            // 
            this.nazo_s.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazo_s.Location = new System.Drawing.Point(264, 188);
            this.nazo_s.MaxLength = 2;
            this.nazo_s.MaxValue = ((ulong)(59ul));
            this.nazo_s.MinValue = ((ulong)(0ul));
            this.nazo_s.Name = "nazo_s";
            this.nazo_s.Placeholder = "";
            this.nazo_s.Size = new System.Drawing.Size(28, 20);
            this.nazo_s.TabIndex = 39;
            this.nazo_s.Text = "0";
            this.nazo_s.UseHexValue = false;
            this.nazo_s.Value = ((ulong)(0ul));
            this.nazo_s.ValueInt = ((uint)(0u));
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(304, 192);
            this.label126.Name = "label126";
            this.label126.TabIndex = 40;
            this.label126.Text = "秒の幅 ±";
            // 
            // nazosrange
            // 
            this.nazosrange.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazosrange.Location = new System.Drawing.Point(364, 188);
            this.nazosrange.MaxLength = 2;
            this.nazosrange.MaxValue = ((ulong)(59ul));
            this.nazosrange.MinValue = ((ulong)(0ul));
            this.nazosrange.Name = "nazosrange";
            this.nazosrange.Placeholder = "";
            this.nazosrange.Size = new System.Drawing.Size(30, 20);
            this.nazosrange.TabIndex = 41;
            this.nazosrange.Text = "5";
            this.nazosrange.UseHexValue = false;
            this.nazosrange.Value = ((ulong)(5ul));
            this.nazosrange.ValueInt = ((uint)(5u));
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(70, 218);
            this.label127.Name = "label127";
            this.label127.TabIndex = 42;
            this.label127.Text = "H";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(104, 218);
            this.label128.Name = "label128";
            this.label128.TabIndex = 43;
            this.label128.Text = "A";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(138, 218);
            this.label129.Name = "label129";
            this.label129.TabIndex = 44;
            this.label129.Text = "B";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(172, 218);
            this.label130.Name = "label130";
            this.label130.TabIndex = 45;
            this.label130.Text = "C";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(206, 218);
            this.label133.Name = "label133";
            this.label133.TabIndex = 46;
            this.label133.Text = "D";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(240, 218);
            this.label134.Name = "label134";
            this.label134.TabIndex = 47;
            this.label134.Text = "S";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(8, 238);
            this.label135.Name = "label135";
            this.label135.TabIndex = 48;
            this.label135.Text = "個体値1";
            // 
            // nazoivh1
            // 
            this.nazoivh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazoivh1.Location = new System.Drawing.Point(60, 234);
            this.nazoivh1.MaxLength = 2;
            this.nazoivh1.MaxValue = ((ulong)(31ul));
            this.nazoivh1.MinValue = ((ulong)(0ul));
            this.nazoivh1.Name = "nazoivh1";
            this.nazoivh1.Placeholder = "";
            this.nazoivh1.Size = new System.Drawing.Size(30, 20);
            this.nazoivh1.TabIndex = 49;
            this.nazoivh1.Text = "0";
            this.nazoivh1.UseHexValue = false;
            this.nazoivh1.Value = ((ulong)(0ul));
            this.nazoivh1.ValueInt = ((uint)(0u));
            // 
            // nazoiva1
            // 
            this.nazoiva1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazoiva1.Location = new System.Drawing.Point(94, 234);
            this.nazoiva1.MaxLength = 2;
            this.nazoiva1.MaxValue = ((ulong)(31ul));
            this.nazoiva1.MinValue = ((ulong)(0ul));
            this.nazoiva1.Name = "nazoiva1";
            this.nazoiva1.Placeholder = "";
            this.nazoiva1.Size = new System.Drawing.Size(30, 20);
            this.nazoiva1.TabIndex = 50;
            this.nazoiva1.Text = "0";
            this.nazoiva1.UseHexValue = false;
            this.nazoiva1.Value = ((ulong)(0ul));
            this.nazoiva1.ValueInt = ((uint)(0u));
            // 
            // nazoivb1
            // 
            this.nazoivb1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazoivb1.Location = new System.Drawing.Point(128, 234);
            this.nazoivb1.MaxLength = 2;
            this.nazoivb1.MaxValue = ((ulong)(31ul));
            this.nazoivb1.MinValue = ((ulong)(0ul));
            this.nazoivb1.Name = "nazoivb1";
            this.nazoivb1.Placeholder = "";
            this.nazoivb1.Size = new System.Drawing.Size(30, 20);
            this.nazoivb1.TabIndex = 51;
            this.nazoivb1.Text = "0";
            this.nazoivb1.UseHexValue = false;
            this.nazoivb1.Value = ((ulong)(0ul));
            this.nazoivb1.ValueInt = ((uint)(0u));
            // 
            // nazoivc1
            // 
            this.nazoivc1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazoivc1.Location = new System.Drawing.Point(162, 234);
            this.nazoivc1.MaxLength = 2;
            this.nazoivc1.MaxValue = ((ulong)(31ul));
            this.nazoivc1.MinValue = ((ulong)(0ul));
            this.nazoivc1.Name = "nazoivc1";
            this.nazoivc1.Placeholder = "";
            this.nazoivc1.Size = new System.Drawing.Size(30, 20);
            this.nazoivc1.TabIndex = 52;
            this.nazoivc1.Text = "0";
            this.nazoivc1.UseHexValue = false;
            this.nazoivc1.Value = ((ulong)(0ul));
            this.nazoivc1.ValueInt = ((uint)(0u));
            // 
            // nazoivd1
            // 
            this.nazoivd1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazoivd1.Location = new System.Drawing.Point(196, 234);
            this.nazoivd1.MaxLength = 2;
            this.nazoivd1.MaxValue = ((ulong)(31ul));
            this.nazoivd1.MinValue = ((ulong)(0ul));
            this.nazoivd1.Name = "nazoivd1";
            this.nazoivd1.Placeholder = "";
            this.nazoivd1.Size = new System.Drawing.Size(30, 20);
            this.nazoivd1.TabIndex = 53;
            this.nazoivd1.Text = "0";
            this.nazoivd1.UseHexValue = false;
            this.nazoivd1.Value = ((ulong)(0ul));
            this.nazoivd1.ValueInt = ((uint)(0u));
            // 
            // nazoivs1
            // 
            this.nazoivs1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazoivs1.Location = new System.Drawing.Point(230, 234);
            this.nazoivs1.MaxLength = 2;
            this.nazoivs1.MaxValue = ((ulong)(31ul));
            this.nazoivs1.MinValue = ((ulong)(0ul));
            this.nazoivs1.Name = "nazoivs1";
            this.nazoivs1.Placeholder = "";
            this.nazoivs1.Size = new System.Drawing.Size(30, 20);
            this.nazoivs1.TabIndex = 54;
            this.nazoivs1.Text = "0";
            this.nazoivs1.UseHexValue = false;
            this.nazoivs1.Value = ((ulong)(0ul));
            this.nazoivs1.ValueInt = ((uint)(0u));
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(8, 266);
            this.label136.Name = "label136";
            this.label136.TabIndex = 55;
            this.label136.Text = "個体値2";
            // 
            // nazoivh2
            // 
            this.nazoivh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazoivh2.Location = new System.Drawing.Point(60, 262);
            this.nazoivh2.MaxLength = 2;
            this.nazoivh2.MaxValue = ((ulong)(31ul));
            this.nazoivh2.MinValue = ((ulong)(0ul));
            this.nazoivh2.Name = "nazoivh2";
            this.nazoivh2.Placeholder = "";
            this.nazoivh2.Size = new System.Drawing.Size(30, 20);
            this.nazoivh2.TabIndex = 56;
            this.nazoivh2.Text = "0";
            this.nazoivh2.UseHexValue = false;
            this.nazoivh2.Value = ((ulong)(0ul));
            this.nazoivh2.ValueInt = ((uint)(0u));
            // 
            // nazoiva2
            // 
            this.nazoiva2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazoiva2.Location = new System.Drawing.Point(94, 262);
            this.nazoiva2.MaxLength = 2;
            this.nazoiva2.MaxValue = ((ulong)(31ul));
            this.nazoiva2.MinValue = ((ulong)(0ul));
            this.nazoiva2.Name = "nazoiva2";
            this.nazoiva2.Placeholder = "";
            this.nazoiva2.Size = new System.Drawing.Size(30, 20);
            this.nazoiva2.TabIndex = 57;
            this.nazoiva2.Text = "0";
            this.nazoiva2.UseHexValue = false;
            this.nazoiva2.Value = ((ulong)(0ul));
            this.nazoiva2.ValueInt = ((uint)(0u));
            // 
            // nazoivb2
            // 
            this.nazoivb2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazoivb2.Location = new System.Drawing.Point(128, 262);
            this.nazoivb2.MaxLength = 2;
            this.nazoivb2.MaxValue = ((ulong)(31ul));
            this.nazoivb2.MinValue = ((ulong)(0ul));
            this.nazoivb2.Name = "nazoivb2";
            this.nazoivb2.Placeholder = "";
            this.nazoivb2.Size = new System.Drawing.Size(30, 20);
            this.nazoivb2.TabIndex = 58;
            this.nazoivb2.Text = "0";
            this.nazoivb2.UseHexValue = false;
            this.nazoivb2.Value = ((ulong)(0ul));
            this.nazoivb2.ValueInt = ((uint)(0u));
            // 
            // nazoivc2
            // 
            this.nazoivc2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazoivc2.Location = new System.Drawing.Point(162, 262);
            this.nazoivc2.MaxLength = 2;
            this.nazoivc2.MaxValue = ((ulong)(31ul));
            this.nazoivc2.MinValue = ((ulong)(0ul));
            this.nazoivc2.Name = "nazoivc2";
            this.nazoivc2.Placeholder = "";
            this.nazoivc2.Size = new System.Drawing.Size(30, 20);
            this.nazoivc2.TabIndex = 59;
            this.nazoivc2.Text = "0";
            this.nazoivc2.UseHexValue = false;
            this.nazoivc2.Value = ((ulong)(0ul));
            this.nazoivc2.ValueInt = ((uint)(0u));
            // 
            // nazoivd2
            // 
            this.nazoivd2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazoivd2.Location = new System.Drawing.Point(196, 262);
            this.nazoivd2.MaxLength = 2;
            this.nazoivd2.MaxValue = ((ulong)(31ul));
            this.nazoivd2.MinValue = ((ulong)(0ul));
            this.nazoivd2.Name = "nazoivd2";
            this.nazoivd2.Placeholder = "";
            this.nazoivd2.Size = new System.Drawing.Size(30, 20);
            this.nazoivd2.TabIndex = 60;
            this.nazoivd2.Text = "0";
            this.nazoivd2.UseHexValue = false;
            this.nazoivd2.Value = ((ulong)(0ul));
            this.nazoivd2.ValueInt = ((uint)(0u));
            // 
            // nazoivs2
            // 
            this.nazoivs2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nazoivs2.Location = new System.Drawing.Point(230, 262);
            this.nazoivs2.MaxLength = 2;
            this.nazoivs2.MaxValue = ((ulong)(31ul));
            this.nazoivs2.MinValue = ((ulong)(0ul));
            this.nazoivs2.Name = "nazoivs2";
            this.nazoivs2.Placeholder = "";
            this.nazoivs2.Size = new System.Drawing.Size(30, 20);
            this.nazoivs2.TabIndex = 61;
            this.nazoivs2.Text = "0";
            this.nazoivs2.UseHexValue = false;
            this.nazoivs2.Value = ((ulong)(0ul));
            this.nazoivs2.ValueInt = ((uint)(0u));
            // 
            // nazoSearchResultTB
            // 
            this.nazoSearchResultTB.Location = new System.Drawing.Point(574, 12);
            this.nazoSearchResultTB.Multiline = true;
            this.nazoSearchResultTB.Name = "nazoSearchResultTB";
            this.nazoSearchResultTB.ReadOnly = true;
            this.nazoSearchResultTB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.nazoSearchResultTB.Size = new System.Drawing.Size(376, 580);
            this.nazoSearchResultTB.TabIndex = 1;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label137);
            this.groupBox13.Controls.Add(this.WILDDATA_INPUT);
            this.groupBox13.Controls.Add(this.WILDDATA_CALC);
            this.groupBox13.Controls.Add(this.label138);
            this.groupBox13.Controls.Add(this.WILDDATA_OUTPUT);
            this.groupBox13.Location = new System.Drawing.Point(6, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(946, 424);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "野生データ変換";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(8, 20);
            this.label137.Name = "label137";
            this.label137.TabIndex = 0;
            this.label137.Text = "入力 (4行で1エリア)";
            // 
            // WILDDATA_INPUT
            // 
            this.WILDDATA_INPUT.Location = new System.Drawing.Point(8, 38);
            this.WILDDATA_INPUT.Multiline = true;
            this.WILDDATA_INPUT.Name = "WILDDATA_INPUT";
            this.WILDDATA_INPUT.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.WILDDATA_INPUT.Size = new System.Drawing.Size(930, 170);
            this.WILDDATA_INPUT.TabIndex = 1;
            this.WILDDATA_INPUT.WordWrap = false;
            // 
            // WILDDATA_CALC
            // 
            this.WILDDATA_CALC.Location = new System.Drawing.Point(8, 214);
            this.WILDDATA_CALC.Name = "WILDDATA_CALC";
            this.WILDDATA_CALC.Size = new System.Drawing.Size(90, 26);
            this.WILDDATA_CALC.TabIndex = 2;
            this.WILDDATA_CALC.Text = "変換";
            this.WILDDATA_CALC.UseVisualStyleBackColor = true;
            this.WILDDATA_CALC.Click += new System.EventHandler(this.WILDDATA_CALC_Click);
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(8, 248);
            this.label138.Name = "label138";
            this.label138.TabIndex = 3;
            this.label138.Text = "出力";
            // 
            // WILDDATA_OUTPUT
            // 
            this.WILDDATA_OUTPUT.Location = new System.Drawing.Point(8, 266);
            this.WILDDATA_OUTPUT.Multiline = true;
            this.WILDDATA_OUTPUT.Name = "WILDDATA_OUTPUT";
            this.WILDDATA_OUTPUT.ReadOnly = true;
            this.WILDDATA_OUTPUT.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.WILDDATA_OUTPUT.Size = new System.Drawing.Size(930, 150);
            this.WILDDATA_OUTPUT.TabIndex = 4;
            this.WILDDATA_OUTPUT.WordWrap = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label139);
            this.groupBox14.Controls.Add(this.OFFSET_INITS);
            this.groupBox14.Controls.Add(this.button32);
            this.groupBox14.Controls.Add(this.label140);
            this.groupBox14.Controls.Add(this.OFFSET_OUTPUT);
            this.groupBox14.Location = new System.Drawing.Point(6, 436);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(946, 60);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "消費数オフセット計算";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(8, 26);
            this.label139.Name = "label139";
            this.label139.TabIndex = 0;
            this.label139.Text = "seed(64bit)";
            // 
            // OFFSET_INITS
            // 
            this.OFFSET_INITS.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.OFFSET_INITS.Location = new System.Drawing.Point(80, 22);
            this.OFFSET_INITS.MaxLength = 16;
            this.OFFSET_INITS.MaxValue = ((ulong)(18446744073709551615ul));
            this.OFFSET_INITS.MinValue = ((ulong)(0ul));
            this.OFFSET_INITS.Name = "OFFSET_INITS";
            this.OFFSET_INITS.Placeholder = "";
            this.OFFSET_INITS.Size = new System.Drawing.Size(140, 20);
            this.OFFSET_INITS.TabIndex = 1;
            this.OFFSET_INITS.Text = "0";
            this.OFFSET_INITS.UseHexValue = true;
            this.OFFSET_INITS.Value = ((ulong)(0ul));
            this.OFFSET_INITS.ValueInt = ((uint)(0u));
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(228, 20);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(70, 26);
            this.button32.TabIndex = 2;
            this.button32.Text = "計算";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(310, 26);
            this.label140.Name = "label140";
            this.label140.TabIndex = 3;
            this.label140.Text = "オフセット";
            // 
            // OFFSET_OUTPUT
            // 
            this.OFFSET_OUTPUT.Location = new System.Drawing.Point(374, 22);
            this.OFFSET_OUTPUT.Name = "OFFSET_OUTPUT";
            this.OFFSET_OUTPUT.ReadOnly = true;
            this.OFFSET_OUTPUT.Size = new System.Drawing.Size(80, 20);
            this.OFFSET_OUTPUT.TabIndex = 4;
            // 
            // InitBGWorker
            // 
            this.InitBGWorker.WorkerSupportsCancellation = true;
            this.InitBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.InitBGWorker_DoWork);
            // 
            // IvsBGWorker
            // 
            this.IvsBGWorker.WorkerSupportsCancellation = true;
            this.IvsBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.IvsBGWorker_DoWork);
            // 
            // EggBGWorker
            // 
            this.EggBGWorker.WorkerSupportsCancellation = true;
            this.EggBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.EggBGWorker_DoWork);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 760);
            this.Controls.Add(this.SEARCHTAB);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "5genSearch";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KAKUNIN_LISTDGV)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KAKUNIN_SEARCHDGV)).EndInit();
            this.KAKUNIN_CHATOTPANEL.ResumeLayout(false);
            this.KAKUNIN_CHATOTPANEL.PerformLayout();
            this.KAKUNIN_NEEDLEPANEL.ResumeLayout(false);
            this.KAKUNIN_NEEDLEPANEL.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YASEI_DGV)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KOTEI_DGV)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KIDOU_DGV)).EndInit();
            this.SearchGroup.ResumeLayout(false);
            this.SearchGroup.PerformLayout();
            this.FUKA_GROUP3.ResumeLayout(false);
            this.FUKA_GROUP3.PerformLayout();
            this.FUKA_GROUP2.ResumeLayout(false);
            this.FUKA_GROUP2.PerformLayout();
            this.KIDOU_FUKA_PANEL.ResumeLayout(false);
            this.KIDOU_FUKA_PANEL.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.SEARCHTAB.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox ROMPROFILE;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button ROMPROFILE_SAVE;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ROMPROFILE_VERSION;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ROMPROFILE_LANGUAGE;
        private System.Windows.Forms.Label label3;
        private TextBoxEx timer0min;
        private System.Windows.Forms.Label label4;
        private TextBoxEx timer0max;
        private System.Windows.Forms.Label label5;
        private TextBoxEx ROMPROFILE_TID;
        private System.Windows.Forms.Label label6;
        private TextBoxEx ROMPROFILE_SID;
        private System.Windows.Forms.CheckBox ROMPROFILE_SHINY;
        private System.Windows.Forms.CheckBox ROMPROFILE_LINK;
        private System.Windows.Forms.CheckBox ROMPROFILE_N;
        private System.Windows.Forms.CheckBox t0range;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox NDSPROFILE;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button NDSPROFILE_SAVE;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox NDSPROFILE_VERSION;
        private System.Windows.Forms.Label label8;
        private TextBoxEx NDSPROFILE_MAC1;
        private TextBoxEx NDSPROFILE_MAC2;
        private TextBoxEx NDSPROFILE_MAC3;
        private TextBoxEx NDSPROFILE_MAC4;
        private TextBoxEx NDSPROFILE_MAC5;
        private TextBoxEx NDSPROFILE_MAC6;
        private System.Windows.Forms.TabControl SEARCHTAB;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.RadioButton KIDOU_INITSEED;
        private System.Windows.Forms.RadioButton KIDOU_KOTAI;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox KIDOU_INITSEEDLIST;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox KIDOU_BUNRUI;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox KIDOU_SYUZOKU;
        private System.Windows.Forms.ComboBox KIDOU_SEISOKUTI;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private TextBoxEx KIDOU_H_MIN;
        private System.Windows.Forms.Label label14;
        private TextBoxEx KIDOU_H_MAX;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Label label15;
        private TextBoxEx KIDOU_A_MIN;
        private System.Windows.Forms.Label label16;
        private TextBoxEx KIDOU_A_MAX;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Label label17;
        private TextBoxEx KIDOU_B_MIN;
        private System.Windows.Forms.Label label18;
        private TextBoxEx KIDOU_B_MAX;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Label label19;
        private TextBoxEx KIDOU_C_MIN;
        private System.Windows.Forms.Label label20;
        private TextBoxEx KIDOU_C_MAX;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Label label21;
        private TextBoxEx KIDOU_D_MIN;
        private System.Windows.Forms.Label label22;
        private TextBoxEx KIDOU_D_MAX;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Label label23;
        private TextBoxEx KIDOU_S_MIN;
        private System.Windows.Forms.Label label24;
        private TextBoxEx KIDOU_S_MAX;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox KIDOU_NATURE;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox KIDOU_ABILITY;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox KIDOU_GENDER;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox KIDOU_SHINY;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox KIDOU_HIDDENP;
        private System.Windows.Forms.Label label30;
        private TextBoxEx KIDOU_HIDDENP_POWER;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox KIDOU_SYNC;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label132;
        private TextBoxEx KIDOU_FUKA_M_H;
        private TextBoxEx KIDOU_FUKA_M_A;
        private TextBoxEx KIDOU_FUKA_M_B;
        private TextBoxEx KIDOU_FUKA_M_C;
        private TextBoxEx KIDOU_FUKA_M_D;
        private TextBoxEx KIDOU_FUKA_M_S;
        private TextBoxEx KIDOU_FUKA_F_H;
        private TextBoxEx KIDOU_FUKA_F_A;
        private TextBoxEx KIDOU_FUKA_F_B;
        private TextBoxEx KIDOU_FUKA_F_C;
        private TextBoxEx KIDOU_FUKA_F_D;
        private TextBoxEx KIDOU_FUKA_F_S;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox KIDOU_FUKA_OYAABILITY;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox KIDOU_FUKA_GENDERRATE;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox KIDOU_FUKA_NIDO;
        private System.Windows.Forms.CheckBox KIDOU_FUKA_KAWARAZU;
        private System.Windows.Forms.CheckBox KIDOU_FUKA_KOKUSAI;
        private System.Windows.Forms.Label label35;
        private TextBoxEx KIDOU_FRAMEMIN;
        private System.Windows.Forms.Label label38;
        private TextBoxEx KIDOU_FRAMEMAX;
        private System.Windows.Forms.Panel KIDOU_FUKA_PANEL;
        private System.Windows.Forms.GroupBox FUKA_GROUP2;
        private System.Windows.Forms.CheckBox KIDOU_FUKA_FUKAPRP;
        private System.Windows.Forms.RadioButton KIDOU_FUKA_BW2_KOTAI;
        private System.Windows.Forms.RadioButton KIDOU_FUKA_BW2_PID;
        private System.Windows.Forms.GroupBox FUKA_GROUP3;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox KIDOU_FUKA_SHINY;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox KIDOU_FUKA_ABILITY;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox KIDOU_FUKA_NATURE;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox KIDOU_FUKA_GENDER;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox KIDOU_FUKA_HIDDENP;
        private System.Windows.Forms.Label label49;
        private TextBoxEx KIDOU_FUKA_HIDDENPP;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.GroupBox SearchGroup;
        private System.Windows.Forms.Label label51;
        private TextBoxEx YY1;
        private System.Windows.Forms.Label label52;
        private TextBoxEx MM1;
        private System.Windows.Forms.Label label53;
        private TextBoxEx DD1;
        private System.Windows.Forms.Label label54;
        private TextBoxEx YY2;
        private System.Windows.Forms.Label label55;
        private TextBoxEx MM2;
        private System.Windows.Forms.Label label56;
        private TextBoxEx DD2;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label59;
        private TextBoxEx hh1;
        private System.Windows.Forms.Label label60;
        private TextBoxEx hh2;
        private System.Windows.Forms.Label label61;
        private TextBoxEx mm_1;
        private System.Windows.Forms.Label label62;
        private TextBoxEx mm_2;
        private System.Windows.Forms.Label label63;
        private TextBoxEx ss1;
        private System.Windows.Forms.Label label64;
        private TextBoxEx ss2;
        private System.Windows.Forms.Label KEY_A;
        private System.Windows.Forms.Label KEY_B;
        private System.Windows.Forms.Label KEY_X;
        private System.Windows.Forms.Label KEY_Y;
        private System.Windows.Forms.Label KEY_L;
        private System.Windows.Forms.Label KEY_R;
        private System.Windows.Forms.Label KEY_UP;
        private System.Windows.Forms.Label KEY_DOWN;
        private System.Windows.Forms.Label KEY_LEFT;
        private System.Windows.Forms.Label KEY_RIGHT;
        private System.Windows.Forms.Label KEY_SE;
        private System.Windows.Forms.Label KEY_ST;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button SearchButton;
        private new System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label LogLabel;
        private System.Windows.Forms.ProgressBar KIDOU_PROGRESS;
        private AldaZa.DataGridViewEx KIDOU_DGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_SEED64;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_YEAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_MONTH;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_DAY;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_HOUR;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_MINUTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_SECOND;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_VCOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_TIMER0;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_SEED32;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_FRAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_KOYANAKA;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_KOYASOTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_PIDCOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_SHINY;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_H;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_A;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_B;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_C;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_D;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_S;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_HIDDENP;
        private System.Windows.Forms.DataGridViewTextBoxColumn KIDOU_COL_KEY;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button KOTEI_DUMMY_CALC;
        private System.Windows.Forms.Button KOTEI_DUMMY_LISTVIEW;
        private System.Windows.Forms.Button KOTEI_CALC;
        private System.Windows.Forms.Button KOTEI_LISTVIEW;
        private System.Windows.Forms.Button KOTEI_CALCCANCEL;
        private System.Windows.Forms.Label label66;
        private TextBoxEx KOTEI_INITSEED;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.ComboBox KOTEI_BUNRUI;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.ComboBox KOTEI_SYUZOKU;
        private System.Windows.Forms.Label label69;
        private TextBoxEx KOTEI_LEVEL;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox KOTEI_FIRSTABILITY;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox KOTEI_FIRSTNATURE_GENDER;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.ComboBox KOITEI_NATURE;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.ComboBox KOTEI_ABILITY;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.ComboBox KOTEI_GENDER;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.ComboBox KOTEI_SHINY;
        private System.Windows.Forms.RadioButton KOTEI_CALCRANGE;
        private TextBoxEx KOTEI_CALCRANGE_MIN;
        private System.Windows.Forms.Label label77;
        private TextBoxEx KOTEI_CALCRANGE_MAX;
        private System.Windows.Forms.RadioButton radioButton5;
        private TextBoxEx KOTEI_TARGETFRAME;
        private System.Windows.Forms.Label label78;
        private TextBoxEx KOTEI_TARGETRANGE;
        private System.Windows.Forms.ProgressBar KOTEI_PROGRESS;
        private AldaZa.DataGridViewEx KOTEI_DGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_FRAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_SEED;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_SHINY;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_LEVEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_PID;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_SYNC;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_NATURE;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_H;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_A;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_B;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_C;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_D;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_S;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_GENDER;
        private System.Windows.Forms.DataGridViewTextBoxColumn KOTEI_COL_ABILITY;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button YASEI_CALC;
        private System.Windows.Forms.Button YASEI_LISTVIEW;
        private System.Windows.Forms.Button YASEI_CALCCANCEL;
        private System.Windows.Forms.Label label79;
        private TextBoxEx YASEI_INITSEED;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.ComboBox YASEI_BUNRUI;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.ComboBox YASEI_SEISOKUCHI;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.ComboBox YASEI_SYUZOKU;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.ComboBox YASEI_FIRSTABILITY;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.ComboBox YASEI_FIRSTNATURE_GENDER;
        private System.Windows.Forms.Label label84;
        private TextBoxEx YASEI_LEVEL_MIN;
        private System.Windows.Forms.Label label85;
        private TextBoxEx YASEI_LEVEL_MAX;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.ComboBox YASEI_NATURE;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.ComboBox YASEI_ABILITY;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.ComboBox YASEI_GENDER;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.ComboBox YASEI_SHINY;
        private System.Windows.Forms.RadioButton YASEI_CALCRANGE;
        private TextBoxEx YASEI_CALCRANGE_MIN;
        private System.Windows.Forms.Label label90;
        private TextBoxEx YASEI_CALCRANGE_MAX;
        private System.Windows.Forms.RadioButton radioButton6;
        private TextBoxEx YASEI_TARGETFRAME;
        private System.Windows.Forms.Label label91;
        private TextBoxEx YASEI_TARGETRANGE;
        private System.Windows.Forms.ProgressBar YASEI_PROGRESS;
        private AldaZa.DataGridViewEx YASEI_DGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_FRAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_SEED;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_SHINY;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_LEVEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_PID;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_SYNC;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_NATURE;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_H;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_A;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_B;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_C;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_D;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_S;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_GENDER;
        private System.Windows.Forms.DataGridViewTextBoxColumn YASEI_COL_ABILITY;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label92;
        private TextBoxEx SYY;
        private System.Windows.Forms.Label label93;
        private TextBoxEx SMM;
        private System.Windows.Forms.Label label94;
        private TextBoxEx SDD;
        private System.Windows.Forms.Label label95;
        private TextBoxEx Shh;
        private System.Windows.Forms.Label label96;
        private TextBoxEx S_nn;
        private System.Windows.Forms.Label label97;
        private TextBoxEx Sss;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label KEY_A_C;
        private System.Windows.Forms.Label KEY_B_C;
        private System.Windows.Forms.Label KEY_X_C;
        private System.Windows.Forms.Label KEY_Y_C;
        private System.Windows.Forms.Label KEY_L_C;
        private System.Windows.Forms.Label KEY_R_C;
        private System.Windows.Forms.Label KEY_UP_C;
        private System.Windows.Forms.Label KEY_DOWN_C;
        private System.Windows.Forms.Label KEY_LEFT_C;
        private System.Windows.Forms.Label KEY_RIGHT_C;
        private System.Windows.Forms.Label KEY_SE_C;
        private System.Windows.Forms.Label KEY_ST_C;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.CheckBox KAKUNIN_AUTOCALC;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox KAKUNIN_INPUTLIST;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.Panel KAKUNIN_NEEDLEPANEL;
        private System.Windows.Forms.Button button47;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.Button button49;
        private System.Windows.Forms.Button button50;
        private System.Windows.Forms.Button button51;
        private System.Windows.Forms.Button button52;
        private System.Windows.Forms.Button button53;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Panel KAKUNIN_CHATOTPANEL;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Label label101;
        private TextBoxEx KAKUNIN_CALCFRAME_MIN;
        private System.Windows.Forms.Label label102;
        private TextBoxEx KAKUNIN_CALCFRAME_MAX;
        private System.Windows.Forms.Label label103;
        private TextBoxEx KAKUNIN_TARGET;
        private System.Windows.Forms.Button KAKUNIN_CALC;
        private AldaZa.DataGridViewEx KAKUNIN_SEARCHDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAKUNIN_COL_INITSEED;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAKUNIN_COL_VCOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAKUNIN_COL_TIMER0;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAKUNIN_COL_FRAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAKUNIN_COL_SEED;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label104;
        private TextBoxEx KAKUNIN_INITSEED;
        private System.Windows.Forms.Label label105;
        private TextBoxEx KAKUNIN_LISTFRAME_MIN;
        private System.Windows.Forms.Label label106;
        private TextBoxEx KAKUNIN_LISTFRAME_MAX;
        private System.Windows.Forms.Button button31;
        private AldaZa.DataGridViewEx KAKUNIN_LISTDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAKUNIN_COL_NEEDLEVALUE;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAKUNIN_COL_NEEDLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAKUNIN_COL_CRYHZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAKUNIN_COL_CRYCMP;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.CheckBox nazoOneIV;
        private System.Windows.Forms.Button nazoCalcbtn;
        private System.Windows.Forms.Button nazoCancelbtn;
        private System.Windows.Forms.Label label107;
        private TextBoxEx nazo1mintb;
        private System.Windows.Forms.Label label108;
        private TextBoxEx nazo1maxtb;
        private System.Windows.Forms.Label label109;
        private TextBoxEx nazo2mintb;
        private System.Windows.Forms.Label label110;
        private TextBoxEx nazo2maxtb;
        private System.Windows.Forms.Label label111;
        private TextBoxEx nazo3mintb;
        private System.Windows.Forms.Label label112;
        private TextBoxEx nazo3maxtb;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private TextBoxEx nazot0min;
        private System.Windows.Forms.Label label116;
        private TextBoxEx nazot0max;
        private System.Windows.Forms.Label label117;
        private TextBoxEx vcmintb;
        private System.Windows.Forms.Label label118;
        private TextBoxEx vcmaxtb;
        private System.Windows.Forms.Label label119;
        private TextBoxEx nazoKey;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label121;
        private TextBoxEx nazo_yy;
        private System.Windows.Forms.Label label122;
        private TextBoxEx nazo_mm;
        private System.Windows.Forms.Label label123;
        private TextBoxEx nazo_dd;
        private TextBoxEx nazo_h;
        private System.Windows.Forms.Label label124;
        private TextBoxEx nazo_m;
        private System.Windows.Forms.Label label125;
        private TextBoxEx nazo_s;
        private System.Windows.Forms.Label label126;
        private TextBoxEx nazosrange;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label135;
        private TextBoxEx nazoivh1;
        private TextBoxEx nazoiva1;
        private TextBoxEx nazoivb1;
        private TextBoxEx nazoivc1;
        private TextBoxEx nazoivd1;
        private TextBoxEx nazoivs1;
        private System.Windows.Forms.Label label136;
        private TextBoxEx nazoivh2;
        private TextBoxEx nazoiva2;
        private TextBoxEx nazoivb2;
        private TextBoxEx nazoivc2;
        private TextBoxEx nazoivd2;
        private TextBoxEx nazoivs2;
        private System.Windows.Forms.TextBox nazoSearchResultTB;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.TextBox WILDDATA_INPUT;
        private System.Windows.Forms.Button WILDDATA_CALC;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.TextBox WILDDATA_OUTPUT;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label139;
        private TextBoxEx OFFSET_INITS;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.TextBox OFFSET_OUTPUT;
        private System.ComponentModel.BackgroundWorker InitBGWorker;
        private System.ComponentModel.BackgroundWorker IvsBGWorker;
        private System.ComponentModel.BackgroundWorker EggBGWorker;
    }
}
