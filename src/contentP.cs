/*
 * Holds a fixed bank of fifty fill-in-the-gap sayings, each with four candidate words, in one
 * public two-dimensional string array that is filled once when the component wakes. Other
 * components read the public field directly, so the whole contract is the array layout and the
 * moment it becomes filled. Nothing here picks, shuffles or checks answers; the rows are plain
 * data.
 */
using UnityEngine;

public class contentP : MonoBehaviour {
	/// <summary>
	/// Rows run 0 to 49 and columns 0 to 4: column 0 is the saying with its gap, and columns 1 to 4
	/// are the candidate words. In every row the word that completes the familiar saying sits in
	/// column 1, so showing the columns in stored order would put that word first each time. Until
	/// Awake runs, every cell is null.
	/// </summary>
	[HideInInspector]public string[,] P = new string[50,5];

	/// <summary>
	/// Filling in Awake rather than Start means the table is complete before any Start of objects
	/// in the loaded scene runs, so readers that take it in their own Start see full rows. A new
	/// row needs the first dimension of the allocation raised first, since writing index 50 throws
	/// IndexOutOfRangeException.
	/// </summary>
	void Awake () {
		// The gap is written either as the single ellipsis character, as here, or as three full
		// stops, as in row 3, so a search for the gap has to match both forms.
		P[0,0]="A bird in the … is worth two in the bush"; P[0,1]="Hand"; P[0,2]="Cage"; P[0,3]="Stone"; P[0,4]="Nest";
		P[1,0]="A … may look at a king"; P[1,1]="Cat"; P[1,2]="Peasant"; P[1,3]="Lady"; P[1,4]="Knight";
		P[2,0]="A chain is only as … as its weakest link"; P[2,1]="Strong"; P[2,2]="Long"; P[2,3]="Weak"; P[2,4]="Short";
		P[3,0]="A ... always rots from the head down"; P[3,1]="Fish"; P[3,2]="Man"; P[3,3]="Wood"; P[3,4]="Snake";
		P[4,0]="A … pot never boils"; P[4,1]="Watched"; P[4,2]="White"; P[4,3]="Dirty"; P[4,4]="Shared";
		P[5,0]="A leopard cannot change its …"; P[5,1]="Spots"; P[5,2]="Legs"; P[5,3]="Eyes"; P[5,4]="Life";
		P[6,0]="A little knowledge is a ... thing"; P[6,1]="Dangerous"; P[6,2]="Useful"; P[6,3]="Beautiful"; P[6,4]="Terrible";
		// The gap follows a double space and "a(n)", so the same sentence reads with either
		// article before any option.
		P[7,0]="A journey of a thousand miles begins with a(n)  …"; P[7,1]="Single step"; P[7,2]="One mile"; P[7,3]="Idea"; P[7,4]="Strong will";
		P[8,0]="A penny ... is a penny earned"; P[8,1]="Saved"; P[8,2]="Stolen"; P[8,3]="Lost"; P[8,4]="Found";
		P[9,0]="A picture paints a thousand …"; P[9,1]="Words"; P[9,2]="Strokes"; P[9,3]="Feelings"; P[9,4]="Names";
		P[10,0]="Actions speak ... than words"; P[10,1]="Louder"; P[10,2]="Quieter"; P[10,3]="Stronger"; P[10,4]="Clearer";
		P[11,0]="All roads lead to …"; P[11,1]="Rome"; P[11,2]="Paris"; P[11,3]="London"; P[11,4]="New York";
		P[12,0]="All the world ... a lover"; P[12,1]="Loves"; P[12,2]="Hates"; P[12,3]="Does not understand"; P[12,4]="Fools";
		// Options 2 and 3 start in lower case; text is stored verbatim and not normalised, so case
		// matters in any exact comparison.
		P[13,0]="All things come to those who …"; P[13,1]="Wait"; P[13,2]="are rich"; P[13,3]="are smart"; P[13,4]="Dream";
		P[14,0]="Bad … travels fast"; P[14,1]="News"; P[14,2]="People"; P[14,3]="Birds"; P[14,4]="Emotions";
		P[15,0]="Beauty is in the eye of the …"; P[15,1]="Beholder"; P[15,2]="Lover"; P[15,3]="Man"; P[15,4]="Artist";
		P[16,0]="Better to light a candle than to ... the darkness"; P[16,1]="Curse"; P[16,2]="Be afraid of "; P[16,3]="Walk through"; P[16,4]="Stay in";
		P[17,0]="... may die many times before their death"; P[17,1]="Cowards"; P[17,2]="Fools"; P[17,3]="Betrayers"; P[17,4]="Rats";
		P[18,0]="Every Jack has his …"; P[18,1]="Jill"; P[18,2]="Jane"; P[18,3]="Julia"; P[18,4]="Sarah";
		P[19,0]="Faint heart never won …."; P[19,1]="Fair lady"; P[19,2]="Beautiful lady"; P[19,3]="Smart lady"; P[19,4]="Lovely lady";
		P[20,0]="... will move mountains"; P[20,1]="Faith"; P[20,2]="Man"; P[20,3]="Lies"; P[20,4]="Idea";
		P[21,0]="Feed a cold and starve a …"; P[21,1]="Fever"; P[21,2]="Frost"; P[21,3]="Fire"; P[21,4]="Enemy";
		P[22,0]="Fish and ... smell after three days"; P[22,1]="Guests"; P[22,2]="Pigs"; P[22,3]="Love"; P[22,4]="Enemies";
		P[23,0]="Fortune favours the …"; P[23,1]="Brave"; P[23,2]="Strong"; P[23,3]="Beautiful"; P[23,4]="Smart";
		P[24,0]="Give a dog a bad name and ... him"; P[24,1]="Hang"; P[24,2]="Love"; P[24,3]="Hit"; P[24,4]="Kill";
		P[25,0]="... helps those who help themselves"; P[25,1]="God"; P[25,2]="Luck"; P[25,3]="Money"; P[25,4]="Devil";
		P[26,0]="Good … make good neighbours"; P[26,1]="Fences"; P[26,2]="Houses"; P[26,3]="People"; P[26,4]="Flowers";
		P[27,0]="Good talk saves the …"; P[27,1]="Food"; P[27,2]="Lives"; P[27,3]="World"; P[27,4]="Love";
		P[28,0]="Haste makes …"; P[28,1]="Waste"; P[28,2]="Taste"; P[28,3]="Race"; P[28,4]="Troubles";
		P[29,0]=" who lives by the sword shall ... by the sword"; P[29,1]="Die"; P[29,2]="Win"; P[29,3]="Bless"; P[29,4]="Rule";
		P[30,0]="If you can't beat em, ... em"; P[30,1]="Join"; P[30,2]="Poison"; P[30,3]="Scare"; P[30,4]="Avoid";
		// This saying has two gaps, both standing for the same column 1 word, so replacing only
		// the first marker leaves the second one showing.
		P[31,0]="Laugh and the world laughs with you, ... and you ... alone"; P[31,1]="Weep"; P[31,2]="Cry"; P[31,3]="Smile"; P[31,4]="Fall";
		P[32,0]="… is the best medicine"; P[32,1]="Laughter"; P[32,2]="Love"; P[32,3]="Challenge"; P[32,4]="Sport";
		P[33,0]="Life is just a bowl of …"; P[33,1]="Cherries"; P[33,2]="Apples"; P[33,3]="Strawberry"; P[33,4]="Tomatoes";
		P[34,0]="Love is …"; P[34,1]="Blind"; P[34,2]="Cool"; P[34,3]="Good"; P[34,4]="Beautiful";
		P[35,0]="Many are called but few are …"; P[35,1]="Chosen"; P[35,2]="Gone"; P[35,3]="Brave"; P[35,4]="Ready";
		P[36,0]="Never judge a book by its …"; P[36,1]="Cover"; P[36,2]="Author"; P[36,3]="Font"; P[36,4]="Characters";
		P[37,0]="Oil and ... don't mix"; P[37,1]="Water"; P[37,2]="Juice"; P[37,3]="Wine"; P[37,4]="Milk";
		P[38,0]="Old soldiers never die, they just …"; P[38,1]="Fade away"; P[38,2]="Leave"; P[38,3]="Return to the war"; P[38,4]="Live forever";
		P[39,0]="One ... for the rich and another for the poor"; P[39,1]="Law"; P[39,2]="House"; P[39,3]="Wife"; P[39,4]="King";
		P[40,0]="Only ... work"; P[40,1]="Fools and horses"; P[40,2]="Slaves and poor"; P[40,3]="Fools and slaves"; P[40,4]="Poor and horses";
		P[41,0]="People who live in ... houses shouldn't throw stones"; P[41,1]="Glass"; P[41,2]="Pink"; P[41,3]="Rich"; P[41,4]="Ancient";
		P[42,0]="Rain before … , fine before eleven"; P[42,1]="seven"; P[42,2]="six"; P[42,3]="five"; P[42,4]="eight";
		P[43,0]="Rob ... to pay Paul"; P[43,1]="Peter"; P[43,2]="John"; P[43,3]="James"; P[43,4]="Andy";
		P[44,0]="The ... never falls far from the tree"; P[44,1]="Apple"; P[44,2]="Orange"; P[44,3]="Lemon"; P[44,4]="Money";
		P[45,0]="The best things in life are …"; P[45,1]="Free"; P[45,2]="Expensive"; P[45,3]="Tasty"; P[45,4]="Crazy";
		P[46,0]="The cobbler always wears the ... shoes"; P[46,1]="Worst"; P[46,2]="Best"; P[46,3]="Cheap"; P[46,4]="Expensive";
		P[47,0]="The ... bird catches the worm"; P[47,1]="Early"; P[47,2]="Strongest"; P[47,3]="Fastest"; P[47,4]="Smartest";
		P[48,0]="The shoemaker's son always goes …"; P[48,1]="Barefoot"; P[48,2]="Happy"; P[48,3]="Wearing the best shoes"; P[48,4]="Fast";
		P[49,0]="There's no time like the …"; P[49,1]="Present"; P[49,2]="Past"; P[49,3]="Future"; P[49,4]="In our dreams";

	}
	/// <summary>
	/// Update does nothing; this component writes the table only once, in Awake.
	/// </summary>
	void Update () {
	}
}
