/*
 * Holds a fixed set of contact records and shows one at a time in six UI Text fields, stepping
 * through them by index. Each record is a user object built in a field initializer, and Start
 * appends them all to the rolodex list in a set order that becomes the viewer's index order. The
 * int count is the only cursor: goForward, goBackwards and goRandom change it, and Update copies
 * the record at that index into the Text fields every frame.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The attribute lets Unity serialize user values. All six fields are plain public strings with no
/// checks on their content.
/// </summary>
[System.Serializable]
public class user {
    public string firstName;
    public string lastName;
    public string slackName;
    public string nickName;
    public string hobbies;
    public string email;

    /// <summary>
    /// Takes the six values positionally in field order: first name, last name, slack name,
    /// nickname, hobbies, email. Nothing is checked, so null or empty strings are stored as given.
    /// </summary>
    public user(
        string f,
        string l,
        string s,
        string n,
        string h,
        string e) {
            firstName = f;
            lastName = l;
            slackName = s;
            nickName = n;
            hobbies = h;
            email = e;
        }
}

/// <summary>
/// Because this is a MonoBehaviour, Unity calls Start once before the first Update, so rolodex is
/// filled before Update first indexes into it.
/// </summary>
public class users : MonoBehaviour {

    //
    //  USER LIST:
    //

	user Marco = new user(
		"Marco", 
		"Pellerin", 
		"Marco P", 
		"Marcopolo", 
		"YouTube University and sleep", 
		"mpellerin@school.example");  

	/// <summary>
	/// Each record is created when the component is constructed, but it appears in the viewer only
	/// if Start also adds it to rolodex.
	/// </summary>
	user Lucia = new user(
		"Lucia", 
		"Varga", 
		"Lu", 
		"Lu", 
		"Hiking and water sports", 
		"lvarga@school.example");  

	user Derek = new user(
		"Derek",
		"Holm",
		"Derek",
		"Derek",
		"Basketball",
		"dholm@school.example");

	user Mina = new user(
		"Mina",
		"Tarn",
		"MinaBerry",
		"Mimi",
		"Watching Anime",
		"mtarn@school.example");
		
	user Oscar = new user(
		"Oscar",
		"Vane",
		"Oscar_Vane",
		"Boulder",
		"Lifting excessively large weights, Gaming, DnD, Anime, ",
		"oscarvane0000@mail.example");
		
	user Rosalind = new user(
		"Rosalind",
		"Ferro",
		"Roz",
		"Roz",
		"arts & crafts, hiking, kayaking",
		"rferro@school.example");
		
	user Silas = new user(
		"Silas",
		"Brandt",
		"Silas Brandt",
		"Koala",
		"Weightlifting",
		"silasbrandt@mail.example");
				
	user Nora = new user(
		"Nora",
		"Whitcombe",
		"Nora W",
		"Daisy",
		"anime, manga, indoor plants",
		"nwhitcombe@school.example");
		
	user Felix = new user(
		"Felix",
		"Okafor",
		"Okafor",
		"Fel",
		"Gaming, exercising, and watching youtube",
		"felixok000@mail.example");

	user Tomas = new user(
		"Tomas",
		"Quill",
		"Tomas Q",
		"Tom",
		"Gaming, PC building, Anime",
		"tquill@school.example");

	user Gideon = new user(
		"Gideon",
		"Hale",
		"Gideon Hale",
		"Admiral Slipper Whale",
		"Games on and off the table",
		"gideonhale00@mail.example");
		
	user Emil = new user(
		"Emil",
		"Strand",
		"Emill",
		"Em",
		"Hiking",
		"estrand000@mail.example");

	user Rafael = new user(
		"Rafael",
		"Dunmore",
		"rafaelDunmore",
		"Dunmore",
		"plants, Filipino folk dance, food, working out, dogs, musicals",
		"rdunmore@school.example");

	user Ivy = new user(
		"Ivy",
		"Kessler",
		"Ivy",
		"Olive",
		"Drawing and Playing Video Games",
		"ikessler@school.example");

	user Corbin = new user(
		"Corbin",
		"Ashby",
		"Corbin",
		"Corb",
		"Working on my car, programming and being with my dogs",
		"corbinashby00@mail.example");

	user Priya = new user(
		"Priya",
		"Lindqvist",
		"Pri",
		"Pri",
		"Fishing, pc games, spending quality time with my family, watching anime/chinese movie.",
		"plindqvist@school.example");

	user Mateo = new user(
		"Mateo",
		"Fairbanks", 
		"Mateo Fairbanks",
		"N/A",
		"Computer Hardware, Video Games, Movies",
		"mfairbanks@school.example");

	user Dario = new user(
		"Dario",
		"Pennington",
		"Dario Pennington",
		"Dario",
		"Playing my saxophone and going on adventures!",
		"dpennington@school.example");

	user Leila = new user(
		"Leila",
		"Norrland",
		"lnorrland",
		"N/A",
		"traveling",
		"lnorrland@school.example");

	user Peter = new user(
		"Peter",
		"Vasko",
		"Peter Vasko",
		"Pete",
		"Pc gaming",
		"pvasko@school.example");

	user Lucian = new user(
		"Lucian",
		"Brask",
		"Lucian Brask",
		"Luc",
		"Gamin, modifying car",
		"lbrask@mail.example");

	user Ramon = new user(
		"Ramon",
		"Tellez",
		"Ray Tellez",
		"Ray",
		"Playing baseball and Wakeboarding",
		"rtellez@school.example");

	user Wesley = new user(
		"Wesley",
		"Crane",
		"Wesley Crane",
		"Wesmoney",
		"Cooking and video games",
		"wcrane0000@mail.example");

	user Owen = new user(
		"Owen",
		"Marlowe",
		"Owen Marlowe",
		"OwenAThon",
		"Games",
		"owenmarlowe@mail.example");

	user Julian = new user(
		"Julian",
		"Ferreira",
		"Julian F.",
		"Discord: Nimbus #0000",
		"Video Games,  Dogs ,Music",
		"jferreira@school.example");
		
	user Bernard = new user(
		"Bern",
		"Halloway",
		"Bern",
		"Bern",
		"Music & Video Games",
		"bhalloway@mail.example");
	
	user Maren = new user(
		"Maren",
		"Easton",
		"M Easton",
		"Mare",
		"Kickboxing, gardening, art, videogames",
		"measton@school.example");
	
	//
	//  Reference UI text fields
	//
	
	public Text firstNameT;
	/// <summary>
	/// These Text references, together with firstNameT above, are set from outside this code, for
	/// example in the Inspector. Update writes to all six every frame, so any left unassigned
	/// throws on every frame.
	/// </summary>
	public Text lastNameT;
	public Text slackNameT;
	public Text nickNameT;
	public Text hobbiesT;
	public Text emailT;

	//
	//  User list
	//
	
	List<user> rolodex = new List<user>();
		
	//
	//  Add users to list
	//
	
	void Start()
	{		
		// The order of these Add calls sets each record's index. The first one added is index 0
		// and is shown at startup because count starts at 0. The twenty-seventh is index 26, which
		// matches the bound hard-coded in goForward.
		rolodex.Add(Marco);
		rolodex.Add(Lucia);
		rolodex.Add(Derek);
		rolodex.Add(Mina);
		rolodex.Add(Oscar);
		rolodex.Add(Rosalind);
		rolodex.Add(Silas);		
		rolodex.Add(Nora);
		rolodex.Add(Felix);
		rolodex.Add(Tomas);
		rolodex.Add(Gideon);
		rolodex.Add(Emil);
		rolodex.Add(Rafael);
		rolodex.Add(Ivy);
		rolodex.Add(Corbin);
		rolodex.Add(Priya);
		rolodex.Add(Mateo);
		rolodex.Add(Dario);
		rolodex.Add(Leila);
		rolodex.Add(Peter);
		rolodex.Add(Lucian);
		rolodex.Add(Ramon);
		rolodex.Add(Wesley);
		rolodex.Add(Owen);
		rolodex.Add(Julian);
		rolodex.Add(Bernard);
		rolodex.Add(Maren);
		
	}
	
	// 
	//  User viewer system
	//
		
	int count = 0;
	
	/// <summary>
	/// Reads rolodex[count] on every frame rather than only when count changes, so the display
	/// always follows the current value of count.
	/// </summary>
	void Update()
	{
			
		firstNameT.text = rolodex[count].firstName;	
		lastNameT .text = rolodex[count].lastName;	
		slackNameT .text = rolodex[count].slackName;	
		nickNameT .text = rolodex[count].nickName;	
		hobbiesT .text = rolodex[count].hobbies;	
		emailT .text = rolodex[count].email;	
	}
	
	//
	//  Next
	//
	
	public void goForward(){
		
		// 26 is the last valid index for the 27 records Start adds. For example, at count 25 a
		// press moves to 26, and at 26 a press only logs. The bound stays in step with the list
		// only while Start adds exactly 27 records.
		if(count < 26){
			
			count +=1;
			
			
		}
		
		else {
			Debug.Log("Cannot go forward.");
		
		}
	
	}
	
	//
	//  Previous
	//
	
	public void goBackwards(){
		
		// Keeps count at 0 or above, so pressing back on the first record leaves it on screen and
		// only logs a message.
		if(count > 0){
		
			count -= 1;
			
		}
		
		else {
			Debug.Log("Cannot go to previous user.");
		
		}
		
		
	}
	
	//
	//  Randomize
	//
	
	public void goRandom(){
				
		// A new Random is seeded from the clock on each call, so two presses very close together
		// can pick the same user.
		// Next(n) returns 0..n-1, so the index is always valid for the current list size. The same
		// user may come up twice in a row.
		count = new System.Random().Next(rolodex.Count);
		
		// Writes the chosen record right away. Update would write the same values on the next
		// frame anyway.
		firstNameT.text = rolodex[count].firstName;	
		lastNameT .text = rolodex[count].lastName;	
		slackNameT .text = rolodex[count].slackName;	
		nickNameT .text = rolodex[count].nickName;	
		hobbiesT .text = rolodex[count].hobbies;	
		emailT .text = rolodex[count].email;	
	}
	
}
