/*
 * Fills three tables of the form's dataSet1 with fixed rows: seven rows in "mode", then, after a
 * call to enableMutations, rows in "mutation" and "mutationcustom". Each row pairs a fixed name
 * string with one or two values read from this.tab by index and ends with a short letter code. The
 * mode rows show which names share a code; coop and realism, for example, both carry "r". The
 * three tables must already exist under these names with enough columns, and tab must supply every
 * index read, the highest being 539. Rows are only appended, never cleared, so running the fill a
 * second time adds another set.
 */
using System.IO.IsolatedStorage;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace L4D2_lan
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Rows are added in a fixed order, and that order sets their order in each table. The
		/// order follows the names, not the tab indexes. When a row is moved or inserted, its tab
		/// indexes must move with it, because nothing here computes them; each Add call spells its
		/// own indexes out.
		/// </summary>
		private void remplirDSmod()
		{
			// Each mode row has three values in column order: the name string, one tab entry and
			// the letter code. coop, at tab[1], opens a run of seven modes that read tab[1]
			// through tab[7] in turn. Rows.Add maps the array positions onto the table's columns
			// in order, so a table with fewer columns than values rejects the row.
			this.dataSet1.Tables["mode"].Rows.Add(new object[]
			{
				"coop",
				this.tab[1],
				"r"
			});
			// realism reads tab[2] and shares the code "r" with coop, so the code alone does not
			// tell these two rows apart; only the name column does.
			this.dataSet1.Tables["mode"].Rows.Add(new object[]
			{
				"realism",
				this.tab[2],
				"r"
			});
			// survival is the only mode row coded "s", so a later row coded "s" matches exactly
			// one mode row by code.
			this.dataSet1.Tables["mode"].Rows.Add(new object[]
			{
				"survival",
				this.tab[3],
				"s"
			});
			// scavenge takes "c", which teamscavenge at tab[7] repeats further down, so two mode
			// rows share that code.
			this.dataSet1.Tables["mode"].Rows.Add(new object[]
			{
				"scavenge",
				this.tab[4],
				"c"
			});
			// versus and teamversus both carry "v", reading tab[5] and tab[6].
			this.dataSet1.Tables["mode"].Rows.Add(new object[]
			{
				"versus",
				this.tab[5],
				"v"
			});
			this.dataSet1.Tables["mode"].Rows.Add(new object[]
			{
				"teamversus",
				this.tab[6],
				"v"
			});
			this.dataSet1.Tables["mode"].Rows.Add(new object[]
			{
				"teamscavenge",
				this.tab[7],
				"c"
			});
			// At this point all seven mode rows are in place, and this method has added nothing
			// yet to the two mutation tables that follow.
			this.enableMutations();
			// Mutation rows hold four values: the name, two tab entries at consecutive indexes,
			// lower first, and a letter code. For mutation1 to mutation5 the first index is 15 + 2
			// × (n − 1); mutation5 gives 15 + 8 = 23, so it reads tab[23] and tab[24].
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation1",
				this.tab[15],
				this.tab[16],
				"r"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation2",
				this.tab[17],
				this.tab[18],
				"r"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation3",
				this.tab[19],
				this.tab[20],
				"r"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation4",
				this.tab[21],
				this.tab[22],
				"r"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation5",
				this.tab[23],
				this.tab[24],
				"r"
			});
			// mutation7 takes tab[25] and tab[26], straight on from mutation5's pair, so the index
			// run continues regardless of the number in the name.
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation7",
				this.tab[25],
				this.tab[26],
				"r"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation8",
				this.tab[27],
				this.tab[28],
				"r"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation9",
				this.tab[29],
				this.tab[30],
				"r"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation10",
				this.tab[31],
				this.tab[32],
				"r"
			});
			// mutation11 is the first row here coded "v". From it through teammutation15, each row
			// takes the next pair in sequence; teammutation11, for example, reads tab[35] and
			// tab[36].
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation11",
				this.tab[33],
				this.tab[34],
				"v"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"teammutation11",
				this.tab[35],
				this.tab[36],
				"v"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation12",
				this.tab[37],
				this.tab[38],
				"v"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"teammutation12",
				this.tab[39],
				this.tab[40],
				"v"
			});
			// mutation13 and teammutation13 carry "c", the code shared by scavenge and
			// teamscavenge.
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation13",
				this.tab[41],
				this.tab[42],
				"c"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"teammutation13",
				this.tab[43],
				this.tab[44],
				"c"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation14",
				this.tab[45],
				this.tab[46],
				"r"
			});
			// The two-letter code "vs" appears only on mutation15 and teammutation15, and it
			// equals no mode row's code, since those are all single letters.
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation15",
				this.tab[47],
				this.tab[48],
				"vs"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"teammutation15",
				this.tab[49],
				this.tab[50],
				"vs"
			});
			// From mutation16 the indexes jump to 65. mutation16, mutation17, mutation18 and
			// teammutation18 take the pairs 65/66 up to 71/72.
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation16",
				this.tab[65],
				this.tab[66],
				"r"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation17",
				this.tab[67],
				this.tab[68],
				"r"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation18",
				this.tab[69],
				this.tab[70],
				"v"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"teammutation18",
				this.tab[71],
				this.tab[72],
				"v"
			});
			// mutation19 and teammutation19 read tab[61] to tab[64]. Those indexes sit below
			// mutation16's tab[65], even though these rows are added after it, so table order and
			// tab order differ here.
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation19",
				this.tab[61],
				this.tab[62],
				"v"
			});
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"teammutation19",
				this.tab[63],
				this.tab[64],
				"v"
			});
			// mutation20 reads tab[73] and tab[74], the highest indexes used by the mutation
			// table.
			this.dataSet1.Tables["mutation"].Rows.Add(new object[]
			{
				"mutation20",
				this.tab[73],
				this.tab[74],
				"r"
			});
			// mutationcustom uses the same four-value layout. cmutation1 to cmutation41 read the
			// pair starting at 80 + 2 × (n − 1); for cmutation41 that is 80 + 80 = 160, giving
			// tab[160] and tab[161].
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation1",
				this.tab[80],
				this.tab[81],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation2",
				this.tab[82],
				this.tab[83],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation3",
				this.tab[84],
				this.tab[85],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation4",
				this.tab[86],
				this.tab[87],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation5",
				this.tab[88],
				this.tab[89],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation6",
				this.tab[90],
				this.tab[91],
				"r"
			});
			// cmutation7 is the first custom row coded "s". The custom rows use "r", "s", "c" and
			// "v", but not "vs".
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation7",
				this.tab[92],
				this.tab[93],
				"s"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation8",
				this.tab[94],
				this.tab[95],
				"r"
			});
			// This row reads tab[96] and tab[97], the pair the formula gives for the ninth
			// position: 80 + 2 × 8 = 96.
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"mutation9",
				this.tab[96],
				this.tab[97],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation10",
				this.tab[98],
				this.tab[99],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation11",
				this.tab[100],
				this.tab[101],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation12",
				this.tab[102],
				this.tab[103],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation13",
				this.tab[104],
				this.tab[105],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation14",
				this.tab[106],
				this.tab[107],
				"s"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation15",
				this.tab[108],
				this.tab[109],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation16",
				this.tab[110],
				this.tab[111],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation17",
				this.tab[112],
				this.tab[113],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation18",
				this.tab[114],
				this.tab[115],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation19",
				this.tab[116],
				this.tab[117],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation20",
				this.tab[118],
				this.tab[119],
				"s"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation21",
				this.tab[120],
				this.tab[121],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation22",
				this.tab[122],
				this.tab[123],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation23",
				this.tab[124],
				this.tab[125],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation24",
				this.tab[126],
				this.tab[127],
				"s"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation25",
				this.tab[128],
				this.tab[129],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation26",
				this.tab[130],
				this.tab[131],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation27",
				this.tab[132],
				this.tab[133],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation28",
				this.tab[134],
				this.tab[135],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation29",
				this.tab[136],
				this.tab[137],
				"s"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation30",
				this.tab[138],
				this.tab[139],
				"s"
			});
			// cmutation31 is the first custom row coded "v".
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation31",
				this.tab[140],
				this.tab[141],
				"v"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation32",
				this.tab[142],
				this.tab[143],
				"s"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation33",
				this.tab[144],
				this.tab[145],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation34",
				this.tab[146],
				this.tab[147],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation35",
				this.tab[148],
				this.tab[149],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation36",
				this.tab[150],
				this.tab[151],
				"s"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation37",
				this.tab[152],
				this.tab[153],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation38",
				this.tab[154],
				this.tab[155],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation39",
				this.tab[156],
				this.tab[157],
				"r"
			});
			// cmutation40 is the first custom row coded "c", reading tab[158] and tab[159].
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation40",
				this.tab[158],
				this.tab[159],
				"c"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation41",
				this.tab[160],
				this.tab[161],
				"r"
			});
			// cmutation42 to cmutation46 reach back into the range 51 to 60, below the 80 where
			// the custom run starts. They take it in the order 51, 55, 59, 57, 53 rather than by
			// index, so each row's pair has to be read off its own Add call.
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation42",
				this.tab[51],
				this.tab[52],
				"v"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation43",
				this.tab[55],
				this.tab[56],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation44",
				this.tab[59],
				this.tab[60],
				"v"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation45",
				this.tab[57],
				this.tab[58],
				"c"
			});
			// cmutation46 takes tab[53] and tab[54], the second-lowest pair among the five rows
			// that read from the 51 to 60 range.
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation46",
				this.tab[53],
				this.tab[54],
				"s"
			});
			// cmutation47 resumes the main run at 162, the pair right after cmutation41's 160/161.
			// The formula 80 + 2 × (n − 1) still holds if the five rows above are skipped in the
			// count: 80 + 2 × 41 = 162.
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation47",
				this.tab[162],
				this.tab[163],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation48",
				this.tab[164],
				this.tab[165],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation49",
				this.tab[166],
				this.tab[167],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation50",
				this.tab[168],
				this.tab[169],
				"s"
			});
			// From cmutation51 the indexes start over at 420. Row n reads tab[420 + 2 × (n − 51)]
			// and the entry after it, so cmutation60 reads tab[438] and tab[439].
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation51",
				this.tab[420],
				this.tab[421],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation52",
				this.tab[422],
				this.tab[423],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation53",
				this.tab[424],
				this.tab[425],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation54",
				this.tab[426],
				this.tab[427],
				"v"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation55",
				this.tab[428],
				this.tab[429],
				"v"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation56",
				this.tab[430],
				this.tab[431],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation57",
				this.tab[432],
				this.tab[433],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation58",
				this.tab[434],
				this.tab[435],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation59",
				this.tab[436],
				this.tab[437],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation60",
				this.tab[438],
				this.tab[439],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation61",
				this.tab[440],
				this.tab[441],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation62",
				this.tab[442],
				this.tab[443],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation63",
				this.tab[444],
				this.tab[445],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation64",
				this.tab[446],
				this.tab[447],
				"v"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation65",
				this.tab[448],
				this.tab[449],
				"v"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation66",
				this.tab[450],
				this.tab[451],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation67",
				this.tab[452],
				this.tab[453],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation68",
				this.tab[454],
				this.tab[455],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation69",
				this.tab[456],
				this.tab[457],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation70",
				this.tab[458],
				this.tab[459],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation71",
				this.tab[460],
				this.tab[461],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation72",
				this.tab[462],
				this.tab[463],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation73",
				this.tab[464],
				this.tab[465],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation74",
				this.tab[466],
				this.tab[467],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation75",
				this.tab[468],
				this.tab[469],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation76",
				this.tab[470],
				this.tab[471],
				"r"
			});
			// cmutation77 carries "c" at tab[472] and tab[473], matching 420 + 2 × 26 = 472.
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation77",
				this.tab[472],
				this.tab[473],
				"c"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation78",
				this.tab[474],
				this.tab[475],
				"s"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation79",
				this.tab[476],
				this.tab[477],
				"s"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation80",
				this.tab[478],
				this.tab[479],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation81",
				this.tab[480],
				this.tab[481],
				"c"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation82",
				this.tab[482],
				this.tab[483],
				"s"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation83",
				this.tab[484],
				this.tab[485],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation84",
				this.tab[486],
				this.tab[487],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation85",
				this.tab[488],
				this.tab[489],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation86",
				this.tab[490],
				this.tab[491],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation87",
				this.tab[492],
				this.tab[493],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation88",
				this.tab[494],
				this.tab[495],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation89",
				this.tab[496],
				this.tab[497],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation90",
				this.tab[498],
				this.tab[499],
				"s"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation91",
				this.tab[500],
				this.tab[501],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation92",
				this.tab[502],
				this.tab[503],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation93",
				this.tab[504],
				this.tab[505],
				"v"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation94",
				this.tab[506],
				this.tab[507],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation95",
				this.tab[508],
				this.tab[509],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation96",
				this.tab[510],
				this.tab[511],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation97",
				this.tab[512],
				this.tab[513],
				"r"
			});
			// cmutation98 reads tab[514] and tab[515] (420 + 2 × 47 = 514) and is coded "c".
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation98",
				this.tab[514],
				this.tab[515],
				"c"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation99",
				this.tab[516],
				this.tab[517],
				"v"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation100",
				this.tab[518],
				this.tab[519],
				"s"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation101",
				this.tab[520],
				this.tab[521],
				"c"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation102",
				this.tab[522],
				this.tab[523],
				"s"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation103",
				this.tab[524],
				this.tab[525],
				"v"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation104",
				this.tab[526],
				this.tab[527],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation105",
				this.tab[528],
				this.tab[529],
				"r"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation106",
				this.tab[530],
				this.tab[531],
				"v"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation107",
				this.tab[532],
				this.tab[533],
				"v"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation108",
				this.tab[534],
				this.tab[535],
				"v"
			});
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation109",
				this.tab[536],
				this.tab[537],
				"v"
			});
			// cmutation110 reads tab[538] and tab[539], the highest index anywhere in the method,
			// so tab must reach index 539 for the fill to complete.
			this.dataSet1.Tables["mutationcustom"].Rows.Add(new object[]
			{
				"cmutation110",
				this.tab[538],
				this.tab[539],
				"v"
			});
		}
	}
}
