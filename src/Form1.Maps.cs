/*
 * Handles the launcher form's map and startup logic. It checks that the launcher runs from the
 * game folder and refuses a launch while a game process already exists. It fills the map tables of
 * dataSet1 with map identifiers and display labels, and changes the campaign preview picture when
 * the list selection changes. Most labels come from entries of tab, so tab must already be filled
 * when remplirDSmap runs. The chemin path that verifexist sets is form-wide state.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using Microsoft.Win32;

namespace L4D2_lan {
  public partial class Form1 : Form {

    /// <summary>
    /// Each change of the mode selection runs verifmut, then verifmode, then changerPicMap, in that
    /// order, so the map picture is refreshed after both checks have run.
    /// </summary>
    void cbMode_SelectedIndexChanged(object sender, EventArgs e) {
      verifmut();
      verifmode();
      changerPicMap();
    }

    void verifexist() {
      // The base path comes from the current working directory, not from the executable's own
      // location, so starting the launcher from another folder fails the check below. The trailing
      // backslash lets file and folder names be appended directly.
      chemin = Directory.GetCurrentDirectory() + "\\";
      // The single | evaluates both tests every time, with the same result as ||. The check fails
      // if either the executable or the game folder is missing.
      if (!File.Exists(chemin + "left4dead2.exe") | !Directory.Exists(chemin + "left4dead2")) {
        MessageBox.Show("Please run the Launcher from Left 4 Dead 2 Game Directory", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        // Environment.Exit ends the process at once with exit code 1. No normal form closing takes
        // place.
        Environment.Exit(1);
      }
    }

    void buttonLancerLAN_OnClick(object sender, EventArgs e) {
      // GetProcessesByName takes the process name without the .exe extension. Any running
      // instance, however many, blocks the launch.
      Process[] _Process = Process.GetProcessesByName("left4dead2");
      if (_Process.Length > 0) {
        MessageBox.Show("Game is already running", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      // go is reached only when no left4dead2 process was found.
      go(1);
    }

    /// <summary>
    /// Appends rows only and never clears, so each call adds another full set of rows to every
    /// table it touches.
    /// </summary>
    void remplirDSmap() {
      // The first tables take three values per row: the map's position within its campaign
      // (starting at 1, matching the order of addition), the map name, and a label taken from tab.
      dataSet1.Tables["mapc1"].Rows.Add(1, "c1m1_hotel", tab[170]);
      dataSet1.Tables["mapc1"].Rows.Add(2, "c1m2_streets", tab[171]);
      dataSet1.Tables["mapc1"].Rows.Add(3, "c1m3_mall", tab[172]);
      dataSet1.Tables["mapc1"].Rows.Add(4, "c1m4_atrium", tab[173]);
      // The mapc6 rows sit between mapc1 and mapc2 here, but each table keeps its own rows in
      // insertion order, so this placement does not affect the other tables.
      dataSet1.Tables["mapc6"].Rows.Add(1, "c6m1_riverbank", tab[174]);
      dataSet1.Tables["mapc6"].Rows.Add(2, "c6m2_bedlam", tab[175]);
      dataSet1.Tables["mapc6"].Rows.Add(3, "c6m3_port", tab[176]);
      dataSet1.Tables["mapc2"].Rows.Add(1, "c2m1_highway", tab[177]);
      dataSet1.Tables["mapc2"].Rows.Add(2, "c2m2_fairgrounds", tab[178]);
      dataSet1.Tables["mapc2"].Rows.Add(3, "c2m3_coaster", tab[179]);
      dataSet1.Tables["mapc2"].Rows.Add(4, "c2m4_barns", tab[180]);
      dataSet1.Tables["mapc2"].Rows.Add(5, "c2m5_concert", tab[181]);
      dataSet1.Tables["mapc3"].Rows.Add(1, "c3m1_plankcountry", tab[182]);
      dataSet1.Tables["mapc3"].Rows.Add(2, "c3m2_swamp", tab[183]);
      dataSet1.Tables["mapc3"].Rows.Add(3, "c3m3_shantytown", tab[184]);
      dataSet1.Tables["mapc3"].Rows.Add(4, "c3m4_plantation", tab[185]);
      dataSet1.Tables["mapc4"].Rows.Add(1, "c4m1_milltown_a", tab[186]);
      dataSet1.Tables["mapc4"].Rows.Add(2, "c4m2_sugarmill_a", tab[187]);
      dataSet1.Tables["mapc4"].Rows.Add(3, "c4m3_sugarmill_b", tab[188]);
      dataSet1.Tables["mapc4"].Rows.Add(4, "c4m4_milltown_b", tab[189]);
      dataSet1.Tables["mapc4"].Rows.Add(5, "c4m5_milltown_escape", tab[190]);
      dataSet1.Tables["mapc5"].Rows.Add(1, "c5m1_waterfront", tab[191]);
      dataSet1.Tables["mapc5"].Rows.Add(2, "c5m2_park", tab[192]);
      dataSet1.Tables["mapc5"].Rows.Add(3, "c5m3_cemetery", tab[193]);
      dataSet1.Tables["mapc5"].Rows.Add(4, "c5m4_quarter", tab[194]);
      dataSet1.Tables["mapc5"].Rows.Add(5, "c5m5_bridge", tab[195]);
      // From here the rows carry two values, the map name and a label, with no position column.
      dataSet1.Tables["mapc1s"].Rows.Add("c1m4_atrium", tab[210]);
      dataSet1.Tables["mapc2s"].Rows.Add("c2m1_highway", tab[211]);
      // Some rows reuse the same tab index as the matching row in the three-column table; here
      // tab[179] is shared with c2m3_coaster in mapc2. Other rows use their own indices in the 210
      // to 221 range, so their labels can differ from the full list.
      dataSet1.Tables["mapc2s"].Rows.Add("c2m3_coaster", tab[179]);
      dataSet1.Tables["mapc2s"].Rows.Add("c2m4_barns", tab[180]);
      dataSet1.Tables["mapc2s"].Rows.Add("c2m5_concert", tab[212]);
      dataSet1.Tables["mapc3s"].Rows.Add("c3m1_plankcountry", tab[182]);
      dataSet1.Tables["mapc3s"].Rows.Add("c3m4_plantation", tab[214]);
      dataSet1.Tables["mapc4s"].Rows.Add("c4m1_milltown_a", tab[215]);
      dataSet1.Tables["mapc4s"].Rows.Add("c4m5_milltown_escape", tab[216]);
      dataSet1.Tables["mapc4s"].Rows.Add("c4m2_sugarmill_a", tab[187]);
      dataSet1.Tables["mapc4s"].Rows.Add("c4m3_sugarmill_b", tab[217]);
      dataSet1.Tables["mapc5s"].Rows.Add("c5m1_waterfront", tab[191]);
      dataSet1.Tables["mapc5s"].Rows.Add("c5m2_park", tab[218]);
      dataSet1.Tables["mapc5s"].Rows.Add("c5m5_bridge", tab[195]);
      dataSet1.Tables["mapc2c"].Rows.Add("c2m1_highway", tab[211]);
      // The c table rows reuse the full-list index, except here, where c3m1_plankcountry uses
      // tab[213] while mapc3s uses tab[182].
      dataSet1.Tables["mapc3c"].Rows.Add("c3m1_plankcountry", tab[213]);
      dataSet1.Tables["mapc4c"].Rows.Add("c4m1_milltown_a", tab[186]);
      dataSet1.Tables["mapc4c"].Rows.Add("c4m2_sugarmill_a", tab[187]);
      dataSet1.Tables["mapc5c"].Rows.Add("c5m2_park", tab[192]);
      dataSet1.Tables["mapc7"].Rows.Add("c7m1_docks", tab[196]);
      dataSet1.Tables["mapc7"].Rows.Add("c7m2_barge", tab[197]);
      dataSet1.Tables["mapc7"].Rows.Add("c7m3_port", tab[198]);
      dataSet1.Tables["mapc7c"].Rows.Add("c7m1_docks", tab[220]);
      dataSet1.Tables["mapc7c"].Rows.Add("c7m2_barge", tab[197]);
      dataSet1.Tables["mapc7s"].Rows.Add("c7m1_docks", tab[219]);
      dataSet1.Tables["mapc7s"].Rows.Add("c7m3_port", tab[198]);
      dataSet1.Tables["mapc8"].Rows.Add("c8m1_apartment", tab[199]);
      dataSet1.Tables["mapc8"].Rows.Add("c8m2_subway", tab[200]);
      dataSet1.Tables["mapc8"].Rows.Add("c8m3_sewers", tab[201]);
      dataSet1.Tables["mapc8"].Rows.Add("c8m4_interior", tab[202]);
      dataSet1.Tables["mapc8"].Rows.Add("c8m5_rooftop", tab[203]);
      dataSet1.Tables["mapc8s"].Rows.Add("c8m2_subway", tab[221]);
      dataSet1.Tables["mapc8s"].Rows.Add("c8m5_rooftop", tab[203]);
      dataSet1.Tables["mapc8c"].Rows.Add("c8m1_apartment", tab[199]);
      dataSet1.Tables["mapc8c"].Rows.Add("c8m5_rooftop", tab[203]);
      // From mapc9 through mapc13 the labels are literal English strings rather than tab entries,
      // so changes to the contents of tab do not affect them.
      dataSet1.Tables["mapc9"].Rows.Add("c9m1_alleys", "The Alleys");
      dataSet1.Tables["mapc9"].Rows.Add("c9m2_lots", "The Truck Depot Finale");
      dataSet1.Tables["mapc10"].Rows.Add("c10m1_caves", "The Turnpike");
      dataSet1.Tables["mapc10"].Rows.Add("c10m2_drainage", "The Drains");
      dataSet1.Tables["mapc10"].Rows.Add("c10m3_ranchhouse", "The Church");
      dataSet1.Tables["mapc10"].Rows.Add("c10m4_mainstreet", "The Town");
      dataSet1.Tables["mapc10"].Rows.Add("c10m5_houseboat", "Boat House Finale");
      dataSet1.Tables["mapc11"].Rows.Add("c11m1_greenhouse", "The Greenhouse");
      dataSet1.Tables["mapc11"].Rows.Add("c11m2_offices", "The Crane");
      dataSet1.Tables["mapc11"].Rows.Add("c11m3_garage", "The Construction Site");
      dataSet1.Tables["mapc11"].Rows.Add("c11m4_terminal", "The Terminal");
      dataSet1.Tables["mapc11"].Rows.Add("c11m5_runway", "Runway Finale");
      dataSet1.Tables["mapc12"].Rows.Add("c12m1_hilltop", "The Woods");
      dataSet1.Tables["mapc12"].Rows.Add("c12m2_traintunnel", "The Tunnel");
      dataSet1.Tables["mapc12"].Rows.Add("c12m3_bridge", "The Bridge");
      dataSet1.Tables["mapc12"].Rows.Add("c12m4_barn", "The Train Station");
      dataSet1.Tables["mapc12"].Rows.Add("c12m5_cornfield", "Farmhouse Finale");
      dataSet1.Tables["mapc13"].Rows.Add("c13m1_alpinecreek", "Alpine Creek");
      dataSet1.Tables["mapc13"].Rows.Add("c13m2_southpinestream", "South Pine Stream");
      dataSet1.Tables["mapc13"].Rows.Add("c13m3_memorialbridge", "Memorial Bridge");
      dataSet1.Tables["mapc13"].Rows.Add("c13m4_cutthroatcreek", "Cut-Throat Creek");
      // The desc table gets eight single-value rows in index order, so row n holds tab[250 + n];
      // for example, row 3 holds tab[253].
      dataSet1.Tables["desc"].Rows.Add(tab[250]);
      dataSet1.Tables["desc"].Rows.Add(tab[251]);
      dataSet1.Tables["desc"].Rows.Add(tab[252]);
      dataSet1.Tables["desc"].Rows.Add(tab[253]);
      dataSet1.Tables["desc"].Rows.Add(tab[254]);
      dataSet1.Tables["desc"].Rows.Add(tab[255]);
      dataSet1.Tables["desc"].Rows.Add(tab[256]);
      dataSet1.Tables["desc"].Rows.Add(tab[257]);
    }

    void changerPic() {
      // The campaign list index picks an image key from imageList1. Indices 0 to 12 each have a
      // fixed key, and each key must match the stored key exactly, including its extension.
      switch(listBoxCamp.SelectedIndex) {
      case 0: {
          pictureBox1.Visible = true;
          pictureBox1.Image = imageList1.Images["Dead-Center.jpg"];
          break;
        }
      case 1: {
          pictureBox1.Visible = true;
          pictureBox1.Image = imageList1.Images["The-Passing.jpg"];
          break;
        }
      case 2: {
          pictureBox1.Visible = true;
          pictureBox1.Image = imageList1.Images["Dark-Carnival.jpg"];
          break;
        }
      case 3: {
          pictureBox1.Visible = true;
          pictureBox1.Image = imageList1.Images["Swamp-Fever.jpg"];
          break;
        }
      case 4: {
          pictureBox1.Visible = true;
          pictureBox1.Image = imageList1.Images["Hard-Rain.jpg"];
          break;
        }
      case 5: {
          pictureBox1.Visible = true;
          pictureBox1.Image = imageList1.Images["The-Parish.jpg"];
          break;
        }
      case 6: {
          pictureBox1.Visible = true;
          // This key has no hyphen, unlike most of the .jpg keys above, and has to be kept exactly
          // as stored in imageList1.
          pictureBox1.Image = imageList1.Images["TheSacrifice.jpg"];
          break;
        }
      case 7: {
          pictureBox1.Visible = true;
          pictureBox1.Image = imageList1.Images["NoMercy.jpg"];
          break;
        }
      case 8: {
          pictureBox1.Visible = true;
          // Indices 8 to 12 use .png keys, some with underscores rather than hyphens, whereas
          // indices 0 to 7 use .jpg.
          pictureBox1.Image = imageList1.Images["Cold_Stream.png"];
          break;
        }
      case 9: {
          pictureBox1.Visible = true;
          pictureBox1.Image = imageList1.Images["Crash_Course.png"];
          break;
        }
      case 10: {
          pictureBox1.Visible = true;
          pictureBox1.Image = imageList1.Images["Death_Toll.png"];
          break;
        }
      case 11: {
          pictureBox1.Visible = true;
          pictureBox1.Image = imageList1.Images["Dead_Air.png"];
          break;
        }
      case 12: {
          pictureBox1.Visible = true;
          pictureBox1.Image = imageList1.Images["Blood_Harvest.png"];
          break;
        }
      // Any other index reaches this branch, including -1 when nothing is selected and any index
      // above 12. It clears and hides pictureBox1 and also pictureBox2, which the numbered cases
      // never touch.
      default: {
          pictureBox1.Image = null;
          pictureBox1.Visible = false;
          pictureBox2.Image = null;
          pictureBox2.Visible = false;
          break;
        }
      }
    }
  }
}
