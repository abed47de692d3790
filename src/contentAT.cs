/*
 * Holds the question bank that Levels puts on the TextForQuestion object of the English arcade and
 * timed levels, next to textHolderQuestion and the mode's quest script. The table is filled only
 * in Awake. Engine.Load sends Awake to every new object once the whole level is built, and Start
 * first runs in the following frame. So any script on that level that reads the table in Start
 * finds all 500 cells set.
 */
using UnityEngine;

/// <summary>
/// English counterpart of contentAT_rus: the same 100 questions, row for row. Column 0 is the
/// question, column 1 the right answer, columns 2 to 4 the wrong ones.
/// </summary>
public class contentAT : MonoBehaviour {
	/// <summary>
	/// The initializer leaves all 500 cells null. The stub's AddComponent blanks only plain string
	/// fields, not this string[,], so the cells stay null until Awake. Every row from 0 to 99 is
	/// filled below, and all answers are stored as text, numbers included.
	/// </summary>
	[HideInInspector]public string[,] AT = new string[100,5];

	/// <summary>
	/// Filled in Awake so the table is ready before any Start reads it.
	/// </summary>
	void Awake () {
		AT[0,0]="Where is the Great Victoria Desert?"; AT[0,1]="Australia"; AT[0,2]="Canada"; AT[0,3]="West Africa"; AT[0,4]="South America";
		AT[1,0]="Which continent has the smallest area?"; AT[1,1]="Australia"; AT[1,2]="Europe"; AT[1,3]="Asia"; AT[1,4]="Africa";
		AT[2,0]="Which of these grasslands are tropical?"; AT[2,1]="Savanna"; AT[2,2]="Taiga"; AT[2,3]="Prairie"; AT[2,4]="Pampas";
		// The USSR had 15 union republics, so "15" in column 1 matches that count.
		AT[3,0]="The break-up of the USSR at the end of 1991 led to the independence of ___ republics."; AT[3,1]="15"; AT[3,2]="5"; AT[3,3]="10"; AT[3,4]="25";
		AT[4,0]="Which country's metal industry depends almost entirely on imported raw materials?"; AT[4,1]="Japan"; AT[4,2]="Australia"; AT[4,3]="Germany"; AT[4,4]="Poland";
		AT[5,0]="The temperature rises sharply after the"; AT[5,1]="ionosphere"; AT[5,2]="exosphere"; AT[5,3]="stratosphere"; AT[5,4]="troposphere";
		AT[6,0]="Which kind of groundwater lies between two impermeable layers?"; AT[6,1]="artesian water"; AT[6,2]="ground water"; AT[6,3]="unconfined interstratal water"; AT[6,4]="confined interstratal water";
		AT[7,0]="The ionosphere includes"; AT[7,1]="the thermosphere and exosphere"; AT[7,2]="the mesosphere"; AT[7,3]="the thermosphere"; AT[7,4]="the thermosphere, exosphere and mesosphere";
		AT[8,0]="The capital of Norway"; AT[8,1]="Oslo"; AT[8,2]="Warsaw"; AT[8,3]="Copenhagen"; AT[8,4]="Stockholm";
		AT[9,0]="Budapest is the capital of"; AT[9,1]="Hungary"; AT[9,2]="Romania"; AT[9,3]="Slovakia"; AT[9,4]="Bulgaria";
		// Of the four capitals, Athens lies furthest south at about 38° N, against Zagreb at about
		// 46°, Paris at about 49° and Kyiv at about 50°.
		AT[10,0]="Which country's capital is closer to the South Pole?"; AT[10,1]="Greece"; AT[10,2]="Croatia"; AT[10,3]="Ukraine"; AT[10,4]="France";
		AT[11,0]="Where do tigers live?"; AT[11,1]="Asia"; AT[11,2]="Africa"; AT[11,3]="South America"; AT[11,4]="North America";
		AT[12,0]="Which of these countries are in South America?"; AT[12,1]="Bolivia and Argentina"; AT[12,2]="Angola and Peru"; AT[12,3]="Chile and Libya"; AT[12,4]="Iran and Paraguay";
		// Russia covers about 17.1 million km², against about 10 for Canada and about 9.6 to 9.8
		// for the USA and China.
		AT[13,0]="Which of these countries is the largest?"; AT[13,1]="Russian Federation"; AT[13,2]="USA"; AT[13,3]="Canada"; AT[13,4]="China";
		AT[14,0]="The Tigris and Euphrates rivers are linked with...?"; AT[14,1]="the Mesopotamian civilisation"; AT[14,2]="the Egyptian civilisation"; AT[14,3]="the Harappan civilisation"; AT[14,4]="the Chinese civilisation";
		AT[15,0]="What is called the gift of the Nile?"; AT[15,1]="Egypt"; AT[15,2]="Iraq"; AT[15,3]="India"; AT[15,4]="Japan";
		AT[16,0]="Who is thought the master of ancient Greek comedy?"; AT[16,1]="Aristophanes"; AT[16,2]="Sophocles"; AT[16,3]="Aeschylus"; AT[16,4]="Philippus";
		AT[17,0]="In what year were the first Olympic Games held (BC)?"; AT[17,1]="776"; AT[17,2]="780"; AT[17,3]="790"; AT[17,4]="800";
		AT[18,0]="Who is known as the father of modern medicine?"; AT[18,1]="Hippocrates"; AT[18,2]="Euclid"; AT[18,3]="Pythagoras"; AT[18,4]="Eratosthenes";
		AT[19,0]="Rome was founded in the year ...? (BC)"; AT[19,1]="1000"; AT[19,2]="1200"; AT[19,3]="1400"; AT[19,4]="1600";
		AT[20,0]="Which of these philosophers was not a Roman?"; AT[20,1]="Octavian"; AT[20,2]="Cicero"; AT[20,3]="Seneca"; AT[20,4]="Lucretius";
		AT[21,0]="Marco Polo, the Italian merchant and traveller, journeyed from Venice to China and Japan in the years"; AT[21,1]="1288-1293"; AT[21,2]="1284-1289"; AT[21,3]="1289-1295"; AT[21,4]="1296-1302";
		AT[22,0]="In what year did Vasco da Gama reach India?"; AT[22,1]="1498"; AT[22,2]="1492"; AT[22,3]="1467"; AT[22,4]="1468";
		AT[23,0]="Who made the first voyage around the world?"; AT[23,1]="Magellan"; AT[23,2]="Columbus"; AT[23,3]="Francis Drake"; AT[23,4]="Vasco da Gama";
		AT[24,0]="America was discovered in?"; AT[24,1]="1492"; AT[24,2]="1481"; AT[24,3]="1479"; AT[24,4]="1498";
		AT[25,0]="Who discovered the North Pole?"; AT[25,1]="Robert Peary"; AT[25,2]="Captain James"; AT[25,3]="Magellan"; AT[25,4]="Amundsen";
		AT[26,0]="When did the American Revolution begin?"; AT[26,1]="1775"; AT[26,2]="1812"; AT[26,3]="1791"; AT[26,4]="1769";
		AT[27,0]="The French Revolution began in?"; AT[27,1]="1789"; AT[27,2]="1787"; AT[27,3]="1792"; AT[27,4]="1799";
		AT[28,0]="When did the Second World War begin?"; AT[28,1]="1939"; AT[28,2]="1941"; AT[28,3]="1937"; AT[28,4]="1942";
		AT[29,0]="Who is known as 'the Man of Blood and Iron'?"; AT[29,1]="Bismarck"; AT[29,2]="Napoleon"; AT[29,3]="Ho Chi Minh"; AT[29,4]="Sir Walter Scott";
		AT[30,0]="Who wrote the 'US Declaration of Independence'?"; AT[30,1]="Jefferson"; AT[30,2]="Lafayette"; AT[30,3]="George Washington"; AT[30,4]="Thomas Paine";
		AT[31,0]="Russian revolutionary, founder of the Communist Party"; AT[31,1]="Lenin"; AT[31,2]="Karl Marx"; AT[31,3]="Stalin"; AT[31,4]="Trotsky";
		AT[32,0]="Who is known as 'the Father of History'?"; AT[32,1]="Herodotus"; AT[32,2]="Mark Antony"; AT[32,3]="Nero"; AT[32,4]="Homer";
		// The sixth day's gift in the carol is six geese a-laying, hence "Lays".
		AT[33,0]="What does the 6th goose do in the song 'The 12 Days of Christmas'?"; AT[33,1]="Lays"; AT[33,2]="Cries"; AT[33,3]="Sleeps"; AT[33,4]="Walks";
		AT[34,0]="Which fruit is named for growing in bunches like grapes?"; AT[34,1]="Grapefruit"; AT[34,2]="Lemon"; AT[34,3]="Strawberry"; AT[34,4]="Watermelon";
		AT[35,0]="In which sport is there a chukker?"; AT[35,1]="Polo"; AT[35,2]="Football"; AT[35,3]="Golf"; AT[35,4]="Tennis";
		AT[36,0]="The title character of the film 'Free Willy'?"; AT[36,1]="Whale"; AT[36,2]="Dog"; AT[36,3]="Monkey"; AT[36,4]="Dolphin";
		AT[37,0]="Which country has a state called Tabasco?"; AT[37,1]="Mexico"; AT[37,2]="USA"; AT[37,3]="Canada"; AT[37,4]="Spain";
		// The centre circle has a 10-yard radius, so its diameter is 20 yards.
		AT[38,0]="What is the diameter of the centre circle on a football pitch?"; AT[38,1]="20 yards"; AT[38,2]="22 yards"; AT[38,3]="18 yards"; AT[38,4]="25 yards";
		AT[39,0]="Who wrote A Tale of Two Cities?"; AT[39,1]="Charles Dickens"; AT[39,2]="Jack London"; AT[39,3]="Edgar Allan Poe"; AT[39,4]="Fyodor Dostoevsky";
		// G.M.T. is Greenwich Mean Time; the other three options are letter shuffles of it.
		AT[40,0]="Which time can be thought universal?"; AT[40,1]="G.M.T."; AT[40,2]="A.M.A."; AT[40,3]="G.M.A."; AT[40,4]="T.G.M.";
		AT[41,0]="In the legend of Arthur, what did the Lady of the Lake give him?"; AT[41,1]="Excalibur"; AT[41,2]="White Honour"; AT[41,3]="Killer"; AT[41,4]="Merlin's Legacy";
		AT[42,0]="The name of the ship that set sail on 6 September 1620?"; AT[42,1]="Mayflower"; AT[42,2]="Titanic"; AT[42,3]="Poseidon"; AT[42,4]="Aquatoria";
		AT[43,0]="Which knight, in the legend, was Lady Guinevere's lover?"; AT[43,1]="Lancelot"; AT[43,2]="Gawain"; AT[43,3]="Aragorn"; AT[43,4]="Geoffrey";
		// For scale, silver is the 25th anniversary, golden the 50th, diamond the 60th and
		// platinum the 70th.
		AT[44,0]="What is the 70th wedding anniversary called?"; AT[44,1]="Platinum"; AT[44,2]="Golden"; AT[44,3]="Silver"; AT[44,4]="Diamond";
		// 500 × 500 = 250,000, while 250² = 62,500 and 2500² = 6,250,000.
		AT[45,0]="The square root of 250,000?"; AT[45,1]="500"; AT[45,2]="250"; AT[45,3]="2500"; AT[45,4]="5000";
		AT[46,0]="Which band released the albums 'The Dark Side of the Moon' and 'Wish You Were Here'?"; AT[46,1]="Pink Floyd"; AT[46,2]="Led Zeppelin"; AT[46,3]="Deep Purple"; AT[46,4]="Metallica";
		AT[47,0]="In which sport are stones sent into the 'house'?"; AT[47,1]="Curling"; AT[47,2]="Golf"; AT[47,3]="Cricket"; AT[47,4]="Polo";
		AT[48,0]="The warmest sea?"; AT[48,1]="Red"; AT[48,2]="Adriatic"; AT[48,3]="Black"; AT[48,4]="Dry";
		AT[49,0]="Which character did Roger Moore, George Lazenby and David Niven play?"; AT[49,1]="James Bond"; AT[49,2]="Dumbledore"; AT[49,3]="Gandalf"; AT[49,4]="Washington";
		AT[50,0]="Name the first Oscar winner that was not a person?"; AT[50,1]="Mickey Mouse"; AT[50,2]="Bambi"; AT[50,3]="Alice"; AT[50,4]="Simba";
		AT[51,0]="In which country would you find the plains of Jericho?"; AT[51,1]="Jordan"; AT[51,2]="Israel"; AT[51,3]="Kenya"; AT[51,4]="Chile";
		AT[52,0]="Agoraphobia is the fear of ...?"; AT[52,1]="Open spaces"; AT[52,2]="Spiders"; AT[52,3]="Closed spaces"; AT[52,4]="People";
		AT[53,0]="The international abbreviation for trinitrotoluene?"; AT[53,1]="T.N.T."; AT[53,2]="T.N.N."; AT[53,3]="T.T.N."; AT[53,4]="N.T.T.";
		AT[54,0]="Where is the sun for a person looking at a rainbow?"; AT[54,1]="Behind"; AT[54,2]="In front"; AT[54,3]="On the left"; AT[54,4]="On the right";
		AT[55,0]="Which American city is thought the motor capital?"; AT[55,1]="Detroit"; AT[55,2]="Chicago"; AT[55,3]="Los Angeles"; AT[55,4]="New York";
		// A sidereal month is about 27.3 days, and 365.25 / 27.3 ≈ 13.4, so there are 13 full
		// orbits in a year.
		AT[56,0]="How many times does the Moon go round the Earth in 1 year?"; AT[56,1]="13"; AT[56,2]="15"; AT[56,3]="10"; AT[56,4]="18";
		AT[57,0]="In which country is there the 'Triads' society: Hong Kong, China, Japan?"; AT[57,1]="China"; AT[57,2]="Hong Kong"; AT[57,3]="Japan"; AT[57,4]="None of these";
		AT[58,0]="What brings the Spanish economy the most income?"; AT[58,1]="Tourism"; AT[58,2]="Industry"; AT[58,3]="Seafood exports"; AT[58,4]="Common land";
		AT[59,0]="Which mammal is thought the most intelligent after man?"; AT[59,1]="Dolphin"; AT[59,2]="Elephant"; AT[59,3]="Gorilla"; AT[59,4]="Dog";
		AT[60,0]="Which actor played the Scottish patriot William Wallace in the film 'Braveheart'?"; AT[60,1]="Mel Gibson"; AT[60,2]="Robert De Niro"; AT[60,3]="Robert Downey Jr."; AT[60,4]="Anthony Hopkins";
		AT[61,0]="What does the word matador mean?"; AT[61,1]="Killer"; AT[61,2]="Fighter"; AT[61,3]="Hunter"; AT[61,4]="Defender";
		AT[62,0]="What colour is an aeroplane's 'black box'?"; AT[62,1]="Orange"; AT[62,2]="Black"; AT[62,3]="White"; AT[62,4]="Green";
		// One rouble is 100 kopecks, so column 1 holds "100".
		AT[63,0]="How many kopecks are there in a Russian rouble?"; AT[63,1]="100"; AT[63,2]="50"; AT[63,3]="150"; AT[63,4]="200";
		AT[64,0]="Roughly how long is the coastline of Great Britain?"; AT[64,1]="7000 miles"; AT[64,2]="5000 miles"; AT[64,3]="6000 miles"; AT[64,4]="8000 miles";
		AT[65,0]="In which Italian city did Romeo and Juliet fall in love?"; AT[65,1]="Verona"; AT[65,2]="Florence"; AT[65,3]="Naples"; AT[65,4]="Rome";
		AT[66,0]="Which art do the Corinthian, Tuscan and Doric styles belong to?"; AT[66,1]="Architecture"; AT[66,2]="Painting"; AT[66,3]="Sculpture"; AT[66,4]="Literature";
		// Zeus is a Greek god, so column 4 is the one option from outside the Norse set.
		AT[67,0]="The Norse god of all gods?"; AT[67,1]="Odin"; AT[67,2]="Thor"; AT[67,3]="Loki"; AT[67,4]="Zeus";
		AT[68,0]="How many astronauts made up each Apollo mission?"; AT[68,1]="3"; AT[68,2]="2"; AT[68,3]="4"; AT[68,4]="5";
		// 333 / 11 = 30 remainder 3, while 165 = 15 × 11, 231 = 21 × 11 and 143 = 13 × 11.
		AT[69,0]="Which of these numbers cannot be divided exactly by 11?"; AT[69,1]="333"; AT[69,2]="165"; AT[69,3]="231"; AT[69,4]="143";
		// Row 99 asks the same question with one word changed and holds the same four answers in
		// the same columns.
		AT[70,0]="Which colour mode is used for printing?"; AT[70,1]="CMYK"; AT[70,2]="Lab"; AT[70,3]="RGB"; AT[70,4]="HSB";
		AT[71,0]="What colour is the precious amethyst?"; AT[71,1]="Violet-blue"; AT[71,2]="Green"; AT[71,3]="Red"; AT[71,4]="White";
		// The seven letters are I, V, X, L, C, D and M.
		AT[72,0]="How many different letters are used in Roman numerals?"; AT[72,1]="7"; AT[72,2]="3"; AT[72,3]="5"; AT[72,4]="6";
		AT[73,0]="The only stringed instrument in the orchestra that is played without a bow?"; AT[73,1]="Harp"; AT[73,2]="Violin"; AT[73,3]="Viola"; AT[73,4]="Cello";
		AT[74,0]="Male bees are?"; AT[74,1]="Drones"; AT[74,2]="Quadcopters"; AT[74,3]="Bees"; AT[74,4]="Bumblebees";
		AT[75,0]="How many of the 7 dwarfs have Russian names ending in 'un'?"; AT[75,1]="2"; AT[75,2]="1"; AT[75,3]="0"; AT[75,4]="4";
		AT[76,0]="Which bird has the largest wingspan?"; AT[76,1]="Albatross"; AT[76,2]="Spanish imperial eagle"; AT[76,3]="Steller's sea eagle"; AT[76,4]="Pigeon";
		// Opposite faces pair as 1 and 6, 2 and 5, 3 and 4, and each pair sums to 7.
		AT[77,0]="The numbers on opposite faces of a die always add up to?"; AT[77,1]="7"; AT[77,2]="6"; AT[77,3]="12"; AT[77,4]="13";
		AT[78,0]="Which country makes 'Hyundai' cars?"; AT[78,1]="South Korea"; AT[78,2]="China"; AT[78,3]="Japan"; AT[78,4]="Thailand";
		AT[79,0]="Beverly Hills is a suburb of which city?"; AT[79,1]="Los Angeles"; AT[79,2]="New York"; AT[79,3]="Chicago"; AT[79,4]="San Francisco";
		AT[80,0]="Large White, Chester White and Landrace are all kinds of?"; AT[80,1]="Pigs"; AT[80,2]="Cigarettes"; AT[80,3]="Apples"; AT[80,4]="Cassoulet";
		AT[81,0]="The name of the cunning motel keeper in the film 'Psycho'?"; AT[81,1]="Norman Bates"; AT[81,2]="James Stone"; AT[81,3]="Stuart Rotts"; AT[81,4]="Andy Fates";
		// Of the four states, Alaska has about 0.7 million people, Maine about 1.3 million, and
		// Iowa and Utah over 3 million each.
		AT[82,0]="The American state with the smallest population?"; AT[82,1]="Alaska"; AT[82,2]="Iowa"; AT[82,3]="Maine"; AT[82,4]="Utah";
		AT[83,0]="The leading illegal export of Jamaica?"; AT[83,1]="Marijuana"; AT[83,2]="Cocaine"; AT[83,3]="Tea"; AT[83,4]="Wild animals";
		AT[84,0]="The female equivalent of a knight?"; AT[84,1]="Dame"; AT[84,2]="Lady"; AT[84,3]="Knightess"; AT[84,4]="Warrior woman";
		AT[85,0]="Norma Jeane Baker changed her name to?"; AT[85,1]="Marilyn Monroe"; AT[85,2]="Norma Baker"; AT[85,3]="Stephanie Jean"; AT[85,4]="Sarah Dugo";
		AT[86,0]="Who played FBI agent Clarice Starling in the film 'The Silence of the Lambs'?"; AT[86,1]="Jodie Foster"; AT[86,2]="Megan Fox"; AT[86,3]="Alyssa Milano"; AT[86,4]="Julianne Moore";
		// A touchdown is worth 6 points before the extra-point try.
		AT[87,0]="How many points does a team get for a touchdown in American football?"; AT[87,1]="6"; AT[87,2]="10"; AT[87,3]="15"; AT[87,4]="3";
		AT[88,0]="What does 'Rot' mean on a bottle of German wine?"; AT[88,1]="Red"; AT[88,2]="Bad"; AT[88,3]="White"; AT[88,4]="Dry";
		// One dart scores at most 60, so eight darts reach at most 480, which is below 501. Nine
		// can finish, for example 180 + 180 + 141 (treble 20, treble 19, double 12).
		AT[89,0]="The fewest darts that can score 501?"; AT[89,1]="9"; AT[89,2]="13"; AT[89,3]="6"; AT[89,4]="11";
		// ZXCVBNM is the QWERTY bottom row from left to right; each wrong option changes one or
		// more letters of it.
		AT[90,0]="Name the right order of the 7 letters on the bottom row of a standard keyboard?"; AT[90,1]="ZXCVBNM"; AT[90,2]="ASCVBNM"; AT[90,3]="ZXCVBHM"; AT[90,4]="ZQWVBNJ";
		AT[91,0]="Which British city has the most canals?"; AT[91,1]="Birmingham"; AT[91,2]="London"; AT[91,3]="Hastings"; AT[91,4]="Chessington";
		AT[92,0]="The home of tortillas and enchiladas?"; AT[92,1]="Mexico"; AT[92,2]="Spain"; AT[92,3]="Italy"; AT[92,4]="Chile";
		AT[93,0]="The water moccasin is a kind of ...?"; AT[93,1]="Snake"; AT[93,2]="Frog"; AT[93,3]="Lizard"; AT[93,4]="Turtle";
		AT[94,0]="Which of these heroes comes from Marvel?"; AT[94,1]="Deadpool"; AT[94,2]="Superman"; AT[94,3]="Batman"; AT[94,4]="Green Arrow";
		AT[95,0]="Which of these heroes belongs to the DC Universe?"; AT[95,1]="Green Lantern"; AT[95,2]="Spiderman"; AT[95,3]="Wolverine"; AT[95,4]="Captain America";
		AT[96,0]="The largest city in Siberia?"; AT[96,1]="Novosibirsk"; AT[96,2]="Tomsk"; AT[96,3]="Barnaul"; AT[96,4]="Iskitim";
		// The question is E = mc², stored with a lower-case e. The ² and … characters need a
		// source encoding that keeps them.
		AT[97,0]="In physics: mc² = …?"; AT[97,1]="e"; AT[97,2]="m"; AT[97,3]="r"; AT[97,4]="i";
		// Ohm's law gives current I = U/R.
		AT[98,0]="In physics: U/R = …?"; AT[98,1]="I"; AT[98,2]="E"; AT[98,3]="r"; AT[98,4]="G";
		AT[99,0]="Which colour mode is used in printing?"; AT[99,1]="CMYK"; AT[99,2]="Lab"; AT[99,3]="RGB"; AT[99,4]="HSB";
	}
}
