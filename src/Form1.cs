/*
 * Runs a launcher window that reads and rewrites a small key=value config file in the game folder,
 * loads numbered interface texts from a per-language file, and starts the game executable with
 * saved parameters. The constructor loads the language table into tab before changeText applies it
 * to the controls, and the data set is filled before any selection is set, so the selection
 * handlers find their tables. Choosing a campaign, mode or mutation rebuilds the map list through
 * verifmode and the preview through changerPicMap. Launching writes launcherexec.cfg, points
 * autoexec.cfg at it, and passes parameters, sv_lan and hostname on the command line.
 */
using System;
using System.Drawing;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using System.Security.Principal;

namespace L4D2_lan
{
    /// <summary>
    /// Description résumée de Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        //dossier du jeu, fichier config et textes de la langue
        private string chemin;
        /// <summary>
        /// Relative name joined to chemin on every read and write; chemin ends with a backslash, as
        /// enableMutations shows.
        /// </summary>
        private string ficconfig = "config.txt";
        /// <summary>
        /// Interface texts indexed by the number before '=' in the language file, so only numbers 0
        /// to 539 fit; entries the file never sets stay null.
        /// </summary>
        private string[] tab = new string[540];

        public Form1()
        {
            // The order matters: the texts must be in tab before changeText reads them, and the
            // data set is filled before the selection indices are set, because setting an index
            // raises the handlers that read its tables.
            InitializeComponent();
            verifexist();
            chargerLang(findLang());
            changeText();
            remplirDSmod();
            remplirDSmap();
            // cbMut is set while listBoxCamp has no selection, so its handler's verifmode returns
            // early; the map list is first built when listBoxCamp gets index 0.
            cbMut.SelectedIndex = 0;
            comboBoxMutC.SelectedIndex = 0;
            listBoxCamp.SelectedIndex = 0;
            cbMode.SelectedIndex = 0;
            // findPara and findHost reopen the config file; each returns an empty string if no
            // line matches.
            tbPara.Text = findPara();
            tbName.Text = findHost();
            // Each lang\<name>.txt file becomes one entry, shown without its extension, so a name
            // saved by changerLang maps back to the same file.
            foreach (string f in Directory.GetFiles(chemin + "lang", "*.txt"))
            {
                cbLangLauncher.Items.Add(Path.GetFileNameWithoutExtension(f));
            }
            // Selects the entry whose text equals the saved lang= value; if none matches, the
            // combo box keeps no selection.
            cbLangLauncher.SelectedItem = findLang();
        }

        #region internationalisation

        //fonction qui change la valeur lang= du fichier config.txt
        private void changerLang(string l)
        {
            // The read and write are separate steps on the same file: every line is buffered and
            // the reader closed before the writer truncates the file.
            try
            {
                StreamReader sr = new StreamReader(chemin + ficconfig);
                string s = sr.ReadLine();
                // Lines go into a fixed ten-slot buffer; num counts the lines read.
                string[] fic = new string[10]; int num = 0;
                while (s != null)
                {
                    fic[num] = s;
                    s = sr.ReadLine(); num++;
                }
                sr.Close();

                // The write loop stops at the first empty slot, so it writes back exactly the
                // lines read, in order.
                num = 0;
                try
                {
                    StreamWriter sw = new StreamWriter(chemin + ficconfig);
                    while (fic[num] != null)
                    {
                        // Only lines that begin with "lang=" are replaced; if none exists, the
                        // file is written back unchanged and no lang= line is added.
                        if (fic[num].StartsWith("lang="))
                        {
                            sw.WriteLine("lang=" + l);
                        }
                        else
                        {
                            sw.WriteLine(fic[num]);
                        }
                        num++;
                    }
                    sw.Close();

                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        //fonction qui lit la valeur lang= du fichier config.txt
        private string findLang()
        {
            // ReadAllLines is not inside a try here, so a missing config file throws to the
            // caller, which is the constructor.
            foreach (string s in File.ReadAllLines(chemin + ficconfig))
            {
                // The first matching line wins; Substring(5) strips the five characters "lang=",
                // so "lang=fr" gives "fr".
                if (s.StartsWith("lang="))
                    return s.Substring(5);
            }
            // Without a lang= line the result is "", and chargerLang then looks for lang\.txt.
            return "";
        }
        //fonction qui charge les textes du fichier lang\<langue>.txt, une ligne numero=texte
        private void chargerLang(string l)
        {
            try
            {
                // Each line is "number=text"; for "271=Play", i is 3, so tab[271] gets "Play", and
                // any later '=' stays in the text.
                foreach (string s in File.ReadAllLines(chemin + "lang\\" + l + ".txt"))
                {
                    int i = s.IndexOf('=');
                    // i > 0 skips lines with no '=' or a leading '='; a prefix that is not a
                    // number, or one outside 0 to 539, throws and stops the loop, so later lines
                    // are not loaded.
                    if (i > 0)
                        tab[int.Parse(s.Substring(0, i))] = s.Substring(i + 1);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        //fonction qui change le text du langage
        private void changeText()
        {
            // temp takes the thirteen campaign names from tab[230] to tab[242], the same count and
            // order as numcamp in verifmode; clearing listBoxCamp drops its selection, so the
            // constructor sets index 0 afterwards.
            try
            {
                /*1*/string[] temp = { tab[230], tab[231], tab[232], tab[233], tab[234], tab[235], tab[236], tab[237], tab[238], tab[239], tab[240], tab[241], tab[242] };
                /*2*/label1.Text = tab[271];
                /*3*/label2.Text = tab[272];
                /*4*/listBoxCamp.Items.Clear();
                listBoxCamp.Items.AddRange(temp);
                /*5*/label3.Text = tab[273];
                /*6*/label5.Text = tab[276];
                /*7*/radioButton1.Text = tab[277];
                /*8*/radioButton2.Text = tab[278];
                /*9*/radioButton3.Text = tab[279];
                /*10*/radioButton4.Text = tab[280];
                /*11*/buttonLancerLAN.Text = tab[284];
                /*12*/label4.Text = tab[274];
                /*13*/buttonLancerH.Text = tab[283];
                /*14*/tabPage1.Text = tab[270];
                /*15*/label14.Text = tab[282];
                /*16*/label13.Text = tab[281];
                /*17*/labelIP.Text = tab[311];
                /*18*/label11.Text = tab[275];
                /*19*/tabPage2.Text = tab[310];
                /*20*/label15.Text = tab[282];
                /*21*/label8.Text = tab[315];
                /*22*/buttonName.Text = tab[316];
                /*23*/label7.Text = tab[314];
                /*24*/buttonRej.Text = tab[313];
                /*25*/tabPage3.Text = tab[350];
                /*26*/buttonSMDesactive.Text = tab[352];
                /*27*/buttonSMActive.Text = tab[351];
                /*28*/buttonVerifcfg.Text = tab[355];
                /*29*/checkBox2.Text = tab[361];
                /*30*/labelNBJM.Text = tab[360];
                /*31*/labelNBIM.Text = tab[358];
                /*32*/labelNBHM.Text = tab[358];
                /*33*/labelNBJ.Text = tab[359];
                /*34*/checkBox1.Text = tab[362];
                /*35*/buttonApp.Text = tab[364];
                /*36*/buttonDL.Text = tab[354];
                /*37*/buttonDef.Text = tab[363];
                /*38*/labelNBI.Text = tab[357];
                /*39*/labelNBH.Text = tab[356];
                /*40*/label6.Text = tab[353];
                /*41*/tabPage4.Text = tab[390];
                /*42*/buttonMAJlan.Text = tab[393];
                /*43*/buttonMAJleft.Text = tab[393];
                /*44*/label10.Text = tab[392];
                /*45*/label9.Text = tab[391];
            }
            catch (Exception e)
            {
                // Any exception leaves the controls after the failing one with their designer
                // text.
                MessageBox.Show(e.Message);
            }
        }
        //bouton change langage
        private void buttonChangeLang_Click(object sender, System.EventArgs e)
        {
            // The new language is only saved here; the texts are read again when the restarted
            // process runs the constructor.
            changerLang(cbLangLauncher.Text);
            // Restart starts a new instance, and Exit ends this one at once with code 1, so no
            // code after the click runs in the old process.
            Application.Restart();
            Environment.Exit(1);
        }

        #endregion

        #region parametre avance
        /// <summary>
        ///  modifier le hostname du serveur de l'utilisateur
        /// </summary>
        /// <param name="s"></param>
        private void writeHost(string s)
        {
            // Same buffered read-then-rewrite as changerLang, but the match test is different.
            try
            {
                StreamReader sr = new StreamReader(chemin + ficconfig);
                string s2 = sr.ReadLine();
                string[] fic = new string[10]; int num = 0;
                while (s2 != null)
                {
                    fic[num] = s2;
                    s2 = sr.ReadLine(); num++;
                }
                sr.Close();

                num = 0;
                try
                {
                    StreamWriter sw = new StreamWriter(chemin + ficconfig);
                    while (fic[num] != null)
                    {
                        // Contains matches "hostname" anywhere in a line, so every line that holds
                        // the word, whatever its key, is rewritten as hostname=<s>.
                        if (fic[num].Contains("hostname"))
                        {
                            sw.WriteLine("hostname=" + s);
                        }
                        else
                        {
                            sw.WriteLine(fic[num]);
                        }
                        num++;
                    }
                    sw.Close();

                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        //bouton change le nom du serveur
        private void buttonName_Click(object sender, System.EventArgs e)
        {
            // Saves the text box value immediately; go reads it back later through findHost.
            writeHost(tbName.Text);
        }
        /// <summary>
        /// modifier les parametres avancée
        /// </summary>
        /// <param name="s"></param>
        private void writePara(string s)
        {
            // Same buffered read-then-rewrite as writeHost, keyed on lines that contain
            // "parameter".
            try
            {
                StreamReader sr = new StreamReader(chemin + ficconfig);
                string s2 = sr.ReadLine();
                string[] fic = new string[10]; int num = 0;
                while (s2 != null)
                {
                    fic[num] = s2;
                    s2 = sr.ReadLine(); num++;
                }
                sr.Close();

                num = 0;
                try
                {
                    StreamWriter sw = new StreamWriter(chemin + ficconfig);
                    while (fic[num] != null)
                    {
                        if (fic[num].Contains("parameter"))
                        {
                            // The written value comes from tbPara.Text, read when this line runs.
                            sw.WriteLine("parameter=" + tbPara.Text);
                        }
                        else
                        {
                            sw.WriteLine(fic[num]);
                        }
                        num++;
                    }
                    sw.Close();

                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// trouver le nom du serveur de l'utilisateur
        /// </summary>
        /// <returns></returns>
        private string findHost()
        {
            // Starts as "", which is returned when no line matches or the read fails.
            string hostname = "";
            try
            {
                StreamReader sr = new StreamReader(chemin + ficconfig);
                string s = sr.ReadLine();
                while (s != null)
                {
                    // Every matching line overwrites hostname, so the last one in the file wins.
                    if (s.Contains("hostname"))
                    {
                        // split[1] is only the text between the first and second '=': "hostname=My
                        // Server" gives "My Server", and "hostname=a=b" gives "a"; a matching line
                        // without '=' throws IndexOutOfRange, and the catch returns the value
                        // found so far.
                        string[] split = s.Split('=');
                        hostname = split[1];
                    }
                    s = sr.ReadLine();
                }
                sr.Close();
                return hostname;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return hostname;
            }
        }
        /// <summary>
        /// trouver les parametres de l'utilisateur
        /// </summary>
        /// <returns></returns>
        private string findPara()
        {
            // Starts as "" and is returned unchanged if no line contains "parameter".
            string para = "";
            try
            {
                StreamReader sr = new StreamReader(chemin + ficconfig);
                string s = sr.ReadLine();
                while (s != null)
                {
                    if (s.Contains("parameter"))
                    {
                        // As in findHost, the last matching line wins and only the part between
                        // the first and second '=' is kept.
                        string[] split = s.Split('=');
                        para = split[1];
                    }
                    s = sr.ReadLine();
                }
                sr.Close();
                return para;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return para;
            }
        }
        #endregion

        #region fonctionnement launcher
        /// <summary>
        /// changer l'image selon les options selected Sacrifice
        /// </summary>
        private void changePicSacrifice()
        {
            // Index 7 reads the row from the mutation table, index 8 from mutationcustom, and any
            // other index from mode, the same rows ligneMode returns.
            int mode = cbMode.SelectedIndex;
            int mut = cbMut.SelectedIndex;
            int mutc = comboBoxMutC.SelectedIndex;
            switch (mode)
            {
                case 7:
                    // "mod" is tested for "c" before "s", so a value containing both takes the
                    // two-map list with Docks and Barge.
                    if (dataSet1.Tables["mutation"].Rows[mut]["mod"].ToString().Contains("c"))
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Docks.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Barge.jpg"]; break;
                        }
                    }
                    else if (dataSet1.Tables["mutation"].Rows[mut]["mod"].ToString().Contains("s"))
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Docks.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Port.jpg"]; break;
                        }
                    }
                    else
                    {
                        // Without "c" or "s" in the value, the list has three maps and index 2
                        // shows Port.jpg.
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Docks.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Barge.jpg"]; break;
                            case 2: pictureBox2.Image = imageList2.Images["Port.jpg"]; break;
                        }
                    }
                    // A map index with no case leaves the image null, as changerPicMap set it.
                    break;
                case 8:
                    if (dataSet1.Tables["mutationcustom"].Rows[mutc]["mod"].ToString().Contains("c"))
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Docks.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Barge.jpg"]; break;
                        }
                    }
                    else if (dataSet1.Tables["mutationcustom"].Rows[mutc]["mod"].ToString().Contains("s"))
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Docks.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Port.jpg"]; break;
                        }
                    }
                    else
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Docks.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Barge.jpg"]; break;
                            case 2: pictureBox2.Image = imageList2.Images["Port.jpg"]; break;
                        }
                    }
                    break;
                default:
                    // Same three-way choice as cases 7 and 8, applied to the row of the mode
                    // itself.
                    if (dataSet1.Tables["mode"].Rows[mode]["mod"].ToString().Contains("c"))
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Docks.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Barge.jpg"]; break;
                        }
                    }
                    else if (dataSet1.Tables["mode"].Rows[mode]["mod"].ToString().Contains("s"))
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Docks.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Port.jpg"]; break;
                        }
                    }
                    else
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Docks.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Barge.jpg"]; break;
                            case 2: pictureBox2.Image = imageList2.Images["Port.jpg"]; break;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// changer l'image selon les options selected NoMerci
        /// </summary>
        private void changePicNoMercy()
        {
            // Same row choice as changePicSacrifice, with this campaign's image names.
            int mode = cbMode.SelectedIndex;
            int mut = cbMut.SelectedIndex;
            int mutc = comboBoxMutC.SelectedIndex;
            switch (mode)
            {
                case 7:
                    // With "c", index 0 shows Apartments and 1 shows Rooftop; with "s", 0 shows
                    // Subway and 1 shows Rooftop.
                    if (dataSet1.Tables["mutation"].Rows[mut]["mod"].ToString().Contains("c"))
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Apartments.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Rooftop.jpg"]; break;
                        }
                    }
                    else if (dataSet1.Tables["mutation"].Rows[mut]["mod"].ToString().Contains("s"))
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Subway.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Rooftop.jpg"]; break;
                        }
                    }
                    else
                    {
                        // The five-map list runs Apartments, Subway, Sewer, Hospital, Rooftop for
                        // indices 0 to 4.
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Apartments.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Subway.jpg"]; break;
                            case 2: pictureBox2.Image = imageList2.Images["Sewer.jpg"]; break;
                            case 3: pictureBox2.Image = imageList2.Images["Hospital.jpg"]; break;
                            case 4: pictureBox2.Image = imageList2.Images["Rooftop.jpg"]; break;
                        }
                    }
                    break;
                case 8:
                    if (dataSet1.Tables["mutationcustom"].Rows[mutc]["mod"].ToString().Contains("c"))
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Apartments.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Rooftop.jpg"]; break;
                        }
                    }
                    else if (dataSet1.Tables["mutationcustom"].Rows[mutc]["mod"].ToString().Contains("s"))
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Subway.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Rooftop.jpg"]; break;
                        }
                    }
                    else
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Apartments.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Subway.jpg"]; break;
                            case 2: pictureBox2.Image = imageList2.Images["Sewer.jpg"]; break;
                            case 3: pictureBox2.Image = imageList2.Images["Hospital.jpg"]; break;
                            case 4: pictureBox2.Image = imageList2.Images["Rooftop.jpg"]; break;
                        }
                    }
                    break;
                default:
                    if (dataSet1.Tables["mode"].Rows[mode]["mod"].ToString().Contains("c"))
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Apartments.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Rooftop.jpg"]; break;
                        }
                    }
                    else if (dataSet1.Tables["mode"].Rows[mode]["mod"].ToString().Contains("s"))
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Subway.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Rooftop.jpg"]; break;
                        }
                    }
                    else
                    {
                        switch (listBoxMap.SelectedIndex)
                        {
                            case 0: pictureBox2.Image = imageList2.Images["Apartments.jpg"]; break;
                            case 1: pictureBox2.Image = imageList2.Images["Subway.jpg"]; break;
                            case 2: pictureBox2.Image = imageList2.Images["Sewer.jpg"]; break;
                            case 3: pictureBox2.Image = imageList2.Images["Hospital.jpg"]; break;
                            case 4: pictureBox2.Image = imageList2.Images["Rooftop.jpg"]; break;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        ///  mettre les mutations dispo si le mutationmod est installé au moment du lancement
        /// </summary>
        private void enableMutations()
        {
            try
            {
                // Sets the game folder to the working directory plus a backslash; chemin is joined
                // with relative names everywhere else.
                chemin = (Directory.GetCurrentDirectory() + "\\");
                // The addon test uses forward slashes after chemin, which Windows file APIs
                // accept.
                if (File.Exists(chemin + "left4dead2/addons/mutationmod.vpk"))
                {
                    // Appends two rows to the mode table whose first column is "" and " ", and
                    // whose second column is taken from tab[8] and tab[9].
                    dataSet1.Tables["mode"].Rows.Add(new object[] { "", tab[8] });
                    dataSet1.Tables["mode"].Rows.Add(new object[] { " ", tab[9] });
                }
                else
                {
                    MessageBox.Show("Mutation Mod not installed, Skipping Mutations", this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch { }
        }

        //choix de la campagne
        private void listBoxCamp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // changerPic runs first, then verifmode rebinds listBoxMap, and changerPicMap then
            // reads the new map selection.
            changerPic();
            verifmode();
            changerPicMap();
        }
        //choix d'une mutation ou d'une mutation custom
        private void cbMut_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A new mutation can change the "mod" value, so the map list is rebuilt before the
            // picture is chosen.
            verifmode();
            changerPicMap();
        }
        //choix de la map
        private void listBoxMap_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            changerPicMap();
        }
        /// <summary>
        /// cbMut seulement pour les mutations, comboBoxMutC seulement pour les mutations custom
        /// </summary>
        private void verifmut()
        {
            // With mode 7 only cbMut is enabled, with 8 only comboBoxMutC, and with any other mode
            // both are disabled.
            cbMut.Enabled = cbMode.SelectedIndex == 7;
            comboBoxMutC.Enabled = cbMode.SelectedIndex == 8;
        }
        /// <summary>
        /// la ligne du mode choisi, ou de la mutation choisie pour les modes 7 et 8
        /// </summary>
        private System.Data.DataRow ligneMode()
        {
            // Each case indexes Rows by a combo index, so an index of -1 throws.
            switch (cbMode.SelectedIndex)
            {
                case 7: return dataSet1.Tables["mutation"].Rows[cbMut.SelectedIndex];
                case 8: return dataSet1.Tables["mutationcustom"].Rows[comboBoxMutC.SelectedIndex];
                default: return dataSet1.Tables["mode"].Rows[cbMode.SelectedIndex];
            }
        }
        /// <summary>
        /// remplir listBoxMap avec les maps de la campagne pour le mode choisi
        /// </summary>
        private void verifmode()
        {
            //numero de la campagne dans l'ordre de changerPic
            int[] numcamp = { 1, 6, 2, 3, 4, 5, 7, 8, 13, 9, 10, 11, 12 };
            // Unbinding first means the list is left empty whenever no map table exists for this
            // choice.
            listBoxMap.DataSource = null;
            if (listBoxCamp.SelectedIndex < 0 || cbMode.SelectedIndex < 0)
                return;
            string mod = ligneMode()["mod"].ToString();
            // For example, campaign index 6 gives numcamp[6] = 7, so "mapc7", which becomes
            // "mapc7c" when "mod" contains "c", "mapc7s" when it contains only "s", and stays
            // "mapc7" otherwise.
            string table = "mapc" + numcamp[listBoxCamp.SelectedIndex];
            if (mod.Contains("c"))
                table += "c";
            else if (mod.Contains("s"))
                table += "s";
            if (dataSet1.Tables.Contains(table))
            {
                // DisplayMember is set before DataSource so rows show their name column; go later
                // reads the map column from the selected row.
                listBoxMap.DisplayMember = "name";
                listBoxMap.DataSource = dataSet1.Tables[table];
            }
        }
        /// <summary>
        /// changer l'image de la map choisie
        /// </summary>
        private void changerPicMap()
        {
            // Clearing first leaves no picture for any campaign that has no case here, and for any
            // map index the called method does not handle.
            pictureBox2.Image = null;
            switch (listBoxCamp.SelectedIndex)
            {
                // Only campaign indices 6 and 7 have map pictures.
                case 6: changePicSacrifice(); break;
                case 7: changePicNoMercy(); break;
            }
        }
        /// <summary>
        /// lancer le jeu, lan = valeur de sv_lan
        /// </summary>
        /// <param name="lan"></param>
        private void go(int lan)
        {
            try
            {
                // dif and rb run in the same order, so the checked radio button's position picks
                // the name: radioButton3 gives "Hard"; with none checked FindIndex returns -1, the
                // index throws, and the catch shows the message.
                string[] dif = { "Easy", "Normal", "Hard", "Impossible" };
                RadioButton[] rb = { radioButton1, radioButton2, radioButton3, radioButton4 };
                // Saving first means findPara below reads back the value just typed.
                writePara(tbPara.Text);
                // The map comes from the selected map row's "map" column and the mode from the
                // first column of ligneMode's row; a null SelectedItem throws here and is caught
                // below.
                autoexec(((System.Data.DataRowView)listBoxMap.SelectedItem)["map"].ToString(), ligneMode()[0].ToString(), dif[Array.FindIndex(rb, r => r.Checked)]);
                // With lan 1, saved parameters "-x" and hostname "Srv", the arguments are: -x
                // +sv_lan 1 +hostname "Srv"; the quotes keep a hostname with spaces as one value.
                System.Diagnostics.Process.Start(chemin + "left4dead2.exe", findPara() + " +sv_lan " + lan + " +hostname \"" + findHost() + "\"");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// créer la line de commande du launcher
        /// </summary>
        /// <param name="map"></param>
        /// <param name="mod"></param>
        /// <param name="dif"></param>
        private void autoexec(string map, string mod, string dif)
        {
            // Relative paths resolve against the working directory, not chemin.
            string cfg = "left4dead2_dlc1/cfg/launcherexec.cfg";
            try
            {
                // The file is deleted first and then rebuilt with three lines: sv_cheats 0, map
                // followed by map and mode, and z_difficulty with the difficulty name.
                if (File.Exists(cfg))
                    File.Delete(cfg);

                StreamWriter sw = new StreamWriter(cfg);
                sw.WriteLine("sv_cheats 0\nmap " + map + " " + mod + "\nz_difficulty " + dif);
                sw.Close();
                //sauvegarder l'autoexec du joueur, pas celui déjà écrit par le launcher
                if (!File.ReadAllText("left4dead2_dlc1/cfg/autoexec.cfg").Contains("exec launcherexec.cfg"))
                    File.Copy("left4dead2_dlc1/cfg/autoexec.cfg", "left4dead2_dlc1/cfg/autoexec2.cfg", true);
                // Overwrites autoexec.cfg with a console bind and the exec line, so the game runs
                // launcherexec.cfg when it executes autoexec.cfg.
                StreamWriter sw2 = new StreamWriter("left4dead2_dlc1/cfg/autoexec.cfg");
                sw2.WriteLine("\nbind \"`\" \"toggleconsole\"\nexec launcherexec.cfg");
                sw2.Close();
            }
            catch (Exception ne)
            {
                // An exception at any step stops the later steps, so files written before it stay
                // as they are.
                MessageBox.Show(ne.Message);
            }
        }
        #endregion

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created parts; it is disposed only on an explicit
            // Dispose, never from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
