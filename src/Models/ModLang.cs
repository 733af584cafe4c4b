/*
 * Holds the program's user-facing wording as one flat table of public string fields. Summary
 * headings group the early entries into captions, messages, text and inputs. The later runs cover
 * the main menu, the cable database, data entry, friction, the column screen, flags, lubricant
 * quantity, the line diagram and error reports. A ModLang object has no behaviour: each instance
 * field gets its value from its initializer when the object is built, mostly from literals and in
 * a few places from the generated Properties.Resources class. Many entries are fragments with
 * leading or trailing spaces that form a sentence only when joined with a number, name or path, so
 * their edges are part of their meaning. Ranges and maximum counts quoted in the text are words
 * only and are not checked anywhere in this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PullPlanner.Models
{
    /// <summary>
    /// Every instance gets its own references to these strings, set by the field initializers in
    /// declaration order each time the class is constructed. The fields are public and writable.
    /// Assigning a new caption on one instance changes what every holder of that same instance
    /// reads afterwards, but other instances and newly built ones still get the literal shown here.
    /// There are no methods, properties or locking, so writers and readers sharing one instance get
    /// no coordination from this class.
    /// </summary>
    public class ModLang
    {
        /// <summary>
        /// A const is implicitly static, and its value 29 is copied into each piece of compiled
        /// code that reads it. Code built against an older value therefore keeps that older value
        /// until it is recompiled. It is also the only field here that cannot be assigned at run
        /// time.
        /// </summary>
        public const int MsgCap8A = 29;
        /// <summary>
        /// Static and without an initializer, so it starts as null, not as an empty string, and
        /// stays null until some code assigns it. The value belongs to the class rather than to an
        /// object. Constructing a new ModLang neither fills nor resets it, and every instance sees
        /// the same value.
        /// </summary>
        public static string TextCap33;

        /// <summary>
        /// //0/Captions
        /// </summary>
        public string BtnCap1 = "&OK";
        public string BtnCap1B = "E";
        public string BtnCap1C = "Continue With a Keycode";
        /// <summary>
        /// Carries the same text as BtnCap10A, but in a separate field. The two are independent:
        /// rewording one leaves the other unchanged, so both need the edit wherever matching
        /// wording is wanted.
        /// </summary>
        public string BtnCap2 = "&Cancel";
        public string BtnCap3 = "Do Not Accept";
        public string BtnCap4 = "Accept";
        public string BtnCap8 = "No";
        public string BtnCap9 = "Yes";
        /// <summary>
        /// On Windows buttons and menus that honour the access-key convention, the ampersand marks
        /// the letter after it. That letter is shown underlined and the ampersand itself is not
        /// displayed. A literal ampersand in such a caption would have to be doubled. Here the
        /// marked letter is A, while the neighbouring cancel caption marks C.
        /// </summary>
        public string BtnCap10 = "&Accept";
        public string BtnCap10A = "&Cancel";
        /// <summary>
        /// Among the five ampersand top-level menu captions (File, Edit, Help, Links, Tools), the
        /// marked letters F, E, H, L and T are all different. A further caption that reuses one of
        /// those letters would share its access key wherever the two appear together.
        /// </summary>
        public string MenuCap1 = "&File";
        public string MenuCap9 = "&Edit";
        public string MenuCap20 = "&Help";
        public string MenuCap29 = "&Links";
        public string MenuCap32 = "Return to Main Menu";
        public string MenuCap57 = "Print Summary";
        public string MenuCap62 = "&Tools";
        /// <summary>
        /// The trailing space lets a name be appended with no separator. For example, joining it
        /// with "Pull A" reads "Lubricant Quantity for Pull A".
        /// </summary>
        public string MenuCap79 = "Lubricant Quantity for ";
        public string MenuCap83 = "General Screen Help";
        public string MenuCap113 = "Return To Column Screen";
        public string LblCap43 = "INFO";
        /// <summary>
        /// The same three letters are also held separately in LblCap49A and TextCap164A. Changing
        /// this field does not change those.
        /// </summary>
        public string LblCap53 = "COF";
        public string LblCap99 = "Select Conductor";
        public string LblCap101 = "Select Size";

        /// <summary>
        /// //1/Messages
        /// </summary>
        public string  MsgCap1 = "File Not Found";
        /// <summary>
        /// Three title variants, one per unit system: pound force, kilonewtons, and kilonewtons
        /// with kilogram force. The trademark sign is a non-ASCII character, so this file must be
        /// saved in an encoding that keeps it, such as UTF-8, or every title will show a substitute
        /// character. MsgCap14 and MsgCap15 also have two spaces before the opening parenthesis,
        /// and those spaces are part of the value.
        /// </summary>
        public string MsgCap13 = "Pull-Planner™ (English Units)";
        public string MsgCap14 = "Pull-Planner™  (KiloNewtons Units)";
        public string MsgCap15 = "Pull-Planner™  (KiloNewtons Units/KG Force)";
        public string MsgCap21 = "Exit Pull-Planner™ ";
        public string MsgCap22 = "Do you wish to exit Pull-Planner™ 4.0?  Any data not saved will be lost.";
        public string MsgCap33 = "Do you want to cancel your cable OD change? ";
        /// <summary>
        /// Each limit message comes in one version per unit family. This pair gives the
        /// outer-diameter range in inches and in millimeters, and the next pair gives the weight
        /// range in lbs/ft and in kg/m. The bounds exist only as words, so a changed range has to
        /// be reworded by hand in both versions of its pair. All four begin with a space, which
        /// lets them follow other text directly.
        /// </summary>
        public string MsgCap34 = " Cable OD must be a number > 0 and < 24 inches.";
        public string MsgCap35 = "Cable OD must be a number > 0 and < 575 millimeters.";
        public string MsgCap38 = " Cable Wt must be a number > 0 and < 50 lbs/ft.";
        public string MsgCap39 = " Cable Wt must be a number > 0 and < 75 kg/m.";
        /// <summary>
        /// The leading spaces are part of the value and push the heading to the right in any
        /// fixed-width text built from it. Trimming them moves the heading.
        /// </summary>
        public string MsgCap43 = "            Pull Summary";
        public string MsgCap55 = "Cable Data Change";
        public string MsgCap61 = "in";
        public string MsgCap98 = " Type ";
        public string MsgCap99 = " Cables  ";
        public string MsgCap100 = "lbs/ft";
        public string MsgCap101 = "mm";
        public string MsgCap102 = "kgs/m";
        /// <summary>
        /// The three tension messages differ only in unit (lbs, Newtons, kgs), matching the three
        /// unit systems named by the titles above. Each starts with a space so it can follow other
        /// text directly.
        /// </summary>
        public string MsgCap103 = " Tension must be a number > 0 lbs.";
        public string MsgCap104 = " Tension must be a number > 0 Newtons.";
        public string MsgCap105 = " Tension must be a number > 0 kgs.";
        /// <summary>
        /// Ends in "of " with a trailing space so a figure can follow. Joined with "1200 lbs" it
        /// reads "... cannot be greater than the final measured tension of 1200 lbs". The unit is
        /// not part of the text, so it has to be appended separately.
        /// </summary>
        public string MsgCap106 = " Incoming tension cannot be greater than the final measured tension of ";
        public string MsgCap113 = "This SUMMARY will automatically print when you print calculated tensions and conduit system details from the COLUMN SCREEN.  Do you still want to print the SUMMARY at this time?";
        public string MsgCap114 = "Printing Summary Screen";
        public string MsgCap119 = "Triangular Thru Triplex";
        public string MsgCap133 = "Triangular";
        public string MsgCap134 = "Cradled";
        public string MsgCap141 = "Coefficient of Friction Input";
        public string MsgCap141A = "Left Margin Input";
        /// <summary>
        /// The range excludes both ends, so 0 and 200 are outside it. MsgCap143A states that the
        /// COF is rounded to two decimal places. By that rule 0.004 becomes 0.00, which fails "&gt;
        /// 0", while 0.006 becomes 0.01 and passes, which is why 0.005 is the threshold. MsgCap145
        /// covers values above 200. MsgCap144 and MsgCap231 word a softer warning above 2.0, so the
        /// text describes two levels: a warning above 2.0 and a hard ceiling at 200.
        /// </summary>
        public string MsgCap143 = "COF must be a number > 0 and < 200.";
        public string MsgCap143A = "Because the COF is rounded to two decimal places, it must be a number > 0.005.";
        /// <summary>
        /// Unlike the COF range, the margin range includes both ends, so 0 and 50 are both
        /// acceptable by this wording. InptCap44A states that the margin is counted in spaces.
        /// </summary>
        public string MsgCap143B = "Margin Setting must be a number >= 0 and <= 50.";
        public string MsgCap145 = "Friction coefficients above 200 cannot be run by this program.";
        /// <summary>
        /// These unit suffixes begin with a space so a number can sit directly before them. For
        /// example, 2.5 followed by MsgCap190 gives "2.5 lbs/ft". MsgCap100 holds the same unit
        /// without the space and would give "2.5lbs/ft". The two fields are independent.
        /// </summary>
        public string MsgCap190 = " lbs/ft";
        public string MsgCap191 = " N";
        public string MsgCap192 = "N/m";

        /// <summary>
        /// //2/Text
        /// </summary>
        public string TextCap115 = "Pull I.D.: ";
        /// <summary>
        /// Static with no initializer, so it is null until assigned and is shared by all instances.
        /// Although it sits among instance fields whose initializers run for each new object,
        /// constructing a ModLang does not set it.
        /// </summary>
        public static string HelpCap;
        /// <summary>
        /// This value is read through the generated Properties.Resources class, which looks the
        /// string up in a ResourceManager when this initializer runs. The lookup uses that class's
        /// Culture setting, or the current UI culture when the setting is null, at the moment the
        /// object is built. The string is then kept, so changing the culture later does not change
        /// an existing instance. If the lookup throws, construction of the whole object fails.
        /// </summary>
        public string TextCap116 = PullPlanner.Properties.Resources.Conduit_Inner_Diameter;
        /// <summary>
        /// The run of spaces between the unit word and "Conduit Fill:" is part of the value, and
        /// text built from it keeps that gap. Trimming or collapsing the spaces moves the fill
        /// label relative to the unit in column-aligned output. The inch and millimeter forms each
        /// carry their own gap.
        /// </summary>
        public string TextCap117 = "Inch(es)                     Conduit Fill:";
        public string TextCap118 = "mm('s)                       Conduit Fill:";
        public string TextCap119 = "Total of";
        /// <summary>
        /// The parentheses around the literal are only C# grouping, so the stored text has no
        /// brackets. Neither this piece nor TextCap119 has an edge space. They read as "Total of 3
        /// different types being pulled." only once a count and spaces are placed between them.
        /// </summary>
        public string TextCap121 = ("different types being pulled.");
        public string TextCap122 = "Type #";
        public string TextCap124 = "mm(s)       Weight of";
        public string TextCap125 = "Inch(es)    Weight of";
        public string TextCap126 = "Cable(s)     O.D. of";
        public string TextCap127 = "Cable(s) of";
        public string TextCap128 = "Total Cable Weight:";
        /// <summary>
        /// Three wordings of the weight correction line: set by the user, set, and calculated. Each
        /// ends in a colon with no trailing space, so a separator is needed before the factor. By
        /// MsgCap109 the factor must be at least 1 and below 2: for example, 1.05 fits and 2.00
        /// does not.
        /// </summary>
        public string TextCap129 = "Weight correction factor set by user to:";
        public string TextCap130 = "Weight correction factor set to:";
        public string TextCap131 = "Calculated weight correction factor:";
        public string TextCap132 = "Configuration: ";
        public string TextCap133 = "Jam/Clearance Analysis: ";
        /// <summary>
        /// Two different placeholders: "NA" here and "--" in TextCap376A. They are separate fields,
        /// and changing one does not affect the other.
        /// </summary>
        public string TextCap376 = "NA";
        public string TextCap376A = "--";

        /////3/Inputs
        public string InptCap10 = "lbs";
        public string InptCap20 = "kgs";
        public string InptCap26 = " Please input final pull tension in lbs.";
        public string InptCap27 = " Please input final pull tension in Newtons.";
        public string InptCap28 = " Please input final pull tension in kgs.";
        public string InptCap29 = "Final Pull Tension Input";
        /// <summary>
        /// Ends in "tension " with a trailing space so one of the unit phrases InptCap31 to
        /// InptCap33 can follow. InptCap30 plus InptCap31 ends "... Input incoming tension in lbs".
        /// InptCap30A states the sign rule for pushing: by its wording, a pushing force entered as
        /// 200 is carried as a tension of -200. InptCap41 further down holds exactly the same text
        /// as InptCap30, in a separate field.
        /// </summary>
        public string InptCap30 = "Incoming or back tension is the tension on the cable as it enters the conduit.  This tension must be greater than or equal to 0 (zero).  Input incoming tension ";
        public string InptCap30A = "Pushing force is the force put on the cable as it enters the conduit.  Note that a positive 'pushing' force will be carried by the program and in the spreadsheet as a negative tension.  Input pushing force ";
        public string InptCap31 = "in lbs";
        public string InptCap32 = "in N";
        public string InptCap33 = "in kgs";
        /// <summary>
        /// Two ways of writing the length units: "in feet" and "in meters" here for appending to a
        /// prompt, and "(feet)" and "(meters)" in InptCap38 and InptCap39 for headings. Rewording
        /// one form leaves the other as it is.
        /// </summary>
        public string InptCap33A = "in feet";
        public string InptCap33B = "in meters";
        public string InptCap34 = "Incoming (Back) Tension Input";
        public string InptCap34A = "Pushing Force Input";
        public string InptCap35 = "N";
        public string InptCap38 = "(feet)";
        public string InptCap39 = "(meters)";
        public string InptCap40 = "(degrees)";
        public string MenuCap2 = "New Pull";
        public string MenuCap3 = "Open Saved Pull";
        public string MenuCap4 = "References";
        public string MenuCap5 = "Bibliography";
        public string MenuCap6 = "Friction Coefficient Use";
        public string MenuCap7 = "Pulling Equations";
        public string MenuCap8 = "Exit";
        public string MenuCap10 = "Cable Database";
        public string MenuCap11 = "Color";
        public string MenuCap12 = "Screen Background";
        public string MenuCap13 = "Screen Labels";
        public string MenuCap14 = "Text and List Boxes";
        public string MenuCap15 = "Text Box Copy";
        public string MenuCap16 = "&Units";
        /// <summary>
        /// The three unit-system menu captions. Their parenthesised force names match the three
        /// families used by the unit-specific message sets elsewhere in this class.
        /// </summary>
        public string MenuCap17 = "KiloNewtonsForce (KiloNewtons Force)";
        public string MenuCap18 = "KilogramsForce (Kilograms Force)";
        public string MenuCap19 = "English (Pounds Force)";
        public string MenuCap21 = "Main Menu Help";
        public string MenuCap28 = "About Pull-Planner™ 4.0";
        public string MenuCap30 = "&Upgrade";
        public string MenuCap30A = "&Web References";
        public string MenuCap30B = "Return to Default Colors";
        public string MenuCap30C = "Locate Support Files";
        public string LblCap1 = "Main Menu";
        public string LblCap2 = "Registration";
        public string LblCap2A = "Please Read";
        public string LblCap3 = "Key Code:";
        public string LblCap3A = "Name:";
        public string LblCap4 = "Click on Desired Action";
        /// <summary>
        /// Long registration and contact sentences are kept as single strings with no line breaks.
        /// Any wrapping is left to whatever displays them, and the double spaces after full stops
        /// are part of the text.
        /// </summary>
        public string LblCap5 = "The Pull-Planner™ 4.0 must be registered before it can be opened for the first time.  You must register even if you have the Pull-Planner™ 2000.  If you downloaded this software, you registered and received a keycode at that time.  Otherwise, use the link below to register and get a keycode.  Additional registration instructions are on the web page.";
        public string LblCap6 = "You can also register by telephone with American Norterix at 800-555-0100 (USA/Canada) or at +1-555-555-0100.";
        public string LblCap6A = "Please enter your name and key code exactly as it appeared on your registration.";
        public string LblCap6B = "www.pullplanner.example/downloads/PP3K32REG";
        public string LblCap6C = "www.pullplanner.example/downloads/Upgrade32";
        public string LblCap7 = "License Agreement and Limited Warranty";
        public string LblCap8 = "American Norterix's";
        public string LblCap9 = "Pull-Planner™ 4.0 for Windows™";
        public string LblCap10 = "Version 7.12.0.123";
        public string LblCap11 = "Copyright 1987-2011. American Norterix.";
        public string LblCap12 = "All Rights Reserved.";
        public string LblCap12A = "32 Bit.";
        public string LblCap13 = "Serial Number: 12123-";
        public string LblCap13A = "12123";
        public string LblCap86A = "Pull Files (English Units)";
        public string LblCap86B = "Pull Files (KiloNewtons Units)";
        public string MsgCap8 = "File & Running Details";
        /// <summary>
        /// Each diagnostic label ends in ": " so a path, size or setting can follow directly. For
        /// example, MsgCap9B plus 1920 gives "Screen width: 1920". MsgCap8 is the heading for the
        /// group.
        /// </summary>
        public string MsgCap9 = "INI directory: ";
        public string MsgCap9A = "CUR directory: ";
        public string MsgCap9B = "Screen width: ";
        public string MsgCap9C = "Screen height: ";
        public string MsgCap9D = "Decimal Indicator: ";
        public string MsgCap9E = "Reminder Status: ";
        public string MsgCap9F = "Cable Data Directory: ";
        public string MsgCap9G = "Help Directory: ";
        public string MsgCap10 = "Units Incompatibility";
        /// <summary>
        /// MsgCap10A and MsgCap10B are mirror texts for the two unit systems, and each begins with
        /// a space. The escaped quotation marks in MsgCap11 through MsgCap12 appear as literal
        /// double quotes around file names and extensions. MsgCap11B and MsgCap11D begin with a
        /// space, so whatever is placed before them needs no trailing space of its own.
        /// </summary>
        public string MsgCap10A = " You cannot input a KiloNewtons units pull when in the English system.";
        public string MsgCap10B = " You cannot input an English units pull when in the KiloNewtons system.";
        public string MsgCap11 = " You can only use a \"Cable.dat\" file when in English units.";
        public string MsgCap11A = " When running in english units you can only open saved pull files with the extension \".pll\".  This file's extension.";
        public string MsgCap11B = " cannot be accepted.";
        public string MsgCap11C = " When running in KiloNewtons units you can only open saved pull files with the extension \".plm\".  This file's extension.";
        public string MsgCap11D = " cannot be accepted.";
        public string MsgCap12 = " You can only use a \"Cablem.dat\" file when in KiloNewtons units.";
        public string MsgCap50 = "The key code entry is not the proper length.  Please insert the exact key code to open this program.";
        public string MsgCap51 = "The key code you entered was not accepted.  Please be sure that the key code is identical to the one inside the CD jacket.";
        public string MsgCap51A = "You must input your name exactly as you registered (at least 4 characters) to open this program.";
        public string MsgCap51B = "The key code you entered was not accepted.  Please be sure that the name is identical to the one you entered when you received the keycode, and that the keycode is exact.";
        public string MsgCap52 = "Key Code Entry";
        public string MsgCap53 = "This program will not open without the keycode entry.  You can start it again and complete the entry at any time.";
        public string TextCap377 = "Agreement accepted ";
        /// <summary>
        /// The visible numbering "1)" to "5)" is written into each string, while the field names
        /// run ListCap1, 3, 4, 5 and 7. Reordering or inserting an item means rewriting the numbers
        /// inside the text, since nothing here renumbers them. Each item also begins with a space.
        /// </summary>
        public string ListCap1 = " 1) Calculate Tension From Cable, Conduit, and Pull Data";
        public string ListCap3 = " 2) Calculate a Coefficient of Friction From Tension Data";
        public string ListCap4 = " 3) Load Data From a Previously Saved Pull (From Disk)";
        public string ListCap5 = " 4) Add or Change Cable Data in Cable Database";
        public string ListCap7 = " 5) Exit Pull-Planner™ 4.0";

        public string MenuCap31 = "Print Cable Database";
        public string MenuCap33 = "&Add New Cable Data";
        public string MenuCap34 = "&Delete Cable From Database";
        public string MenuCap35 = "&Insert New Cable Data";
        public string MenuCap36 = "&Sort Cable Data";
        /// <summary>
        /// In the type-qualified variants the ampersand sits on T, y and p. With N, D and W in the
        /// plain variants, all six sort captions therefore mark different access letters.
        /// </summary>
        public string MenuCap37 = "Sort by &Name";
        public string MenuCap37A = "Sort by &Type/Name";
        public string MenuCap38 = "Sort by &Diameter";
        public string MenuCap38A = "Sort by T&ype/Diameter";
        public string MenuCap39 = "Sort by &Weight";
        public string MenuCap39A = "Sort by Ty&pe/Weight";
        public string MenuCap40 = "Cable Database Help";
        public string LblCap14 = "To add or delete a cable, use the 'Edit' Drop-Down Menu.";
        public string LblCap14A = "To change cable data, double click on the data cell in the table above.";
        public string LblCap20 = "Cable Database Screen";
        public string LblCap21 = "Cable Weight";
        /// <summary>
        /// Unit headings come in parenthesised pairs: lbs/ft with kgs/meter here, and in with mm
        /// for the diameter further down. Each member of a pair is edited on its own.
        /// </summary>
        public string LblCap21A = "(lbs/ft)";
        public string LblCap21B = "(kgs/meter)";
        public string LblCap22 = "Cable Name";
        public string LblCap22A = "Type";
        public string LblCap23 = "Cable";
        public string LblCap23A = "#";
        public string LblCap24 = "Cable OD";
        public string LblCap24A = "(in)";
        public string LblCap24B = "(mm)";
        public string MsgCap19 = "Data Input Cable #";
        /// <summary>
        /// Ends in "1 and " so the upper bound can follow, for example " You must input a cable
        /// number between 1 and 100". InptCap2 follows the same pattern without the leading space.
        /// </summary>
        public string MsgCap20 = " You must input a cable number between 1 and ";
        /// <summary>
        /// The database capacity of 100 cables is stated only in this text. A changed capacity
        /// would have to be reworded here by hand.
        /// </summary>
        public string MsgCap24 = "The cable database cannot hold more than 100 cables and is full.  You must delete cables before you can add any more.";
        public string MsgCap27A = "Cancel";
        public string MsgCap28 = "                     Cable Database in ";
        public string MsgCap29 = "Your cable name input must be at least 1 character. ";
        public string MsgCap29A = "Your cable type input must be at least 1 character. ";
        public string MsgCap30 = "  To cancel your data input for this cable use the 'Escape' key.";
        public string MsgCap40A = "You cannot change a cable number.  To add or insert a cable, use the 'edit' menu.";
        public string MsgCap168 = "English Units (Cable.dat) File";
        public string MsgCap169 = "KiloNewtons Units (Cablem.dat) File";
        public string InptCap2 = "This must be a number between 1 and ";
        public string InptCap4 = "Input number of cable on list you want to delete. ";
        public string InptCap5 = "Cable Data Deletion";
        /// <summary>
        /// InptCap6 ends "between 1 and " and InptCap9 starts with a full stop, so the number is
        /// the only thing between them. With 12 the joined text reads "... between 1 and 12.  Note
        /// that the new cable will be inserted into the list at that point."
        /// </summary>
        public string InptCap6 = "Input number (ref list above) you want the new cable to assume. This must be a number between 1 and ";
        public string InptCap9 = ".  Note that the new cable will be inserted into the list at that point.";
        public string InptCap11 = "Input name or label for cable.";
        public string InptCap11A = "Input type designation for cable.";
        public string InptCap11B = "Press 'Escape' key to cancel.";
        public string InptCap12 = "Input cable diameter.";
        public string InptCap13 = "Input cable weight.";

        /// <summary>
        /// The two add buttons mark N and D as access letters, so they stay distinct when shown
        /// together.
        /// </summary>
        public string BtnCap14 = "Add a &Non-Database Cable";
        public string BtnCap14A = "Add a &Database Cable";
        public string MenuCap47 = "Exit to Main Menu";
        public string MenuCap48 = "Change Name";
        public string MenuCap49 = "Change Conduit ID";
        public string MenuCap51A = "Cable/Conduit Data Entry Help";
        public string LblCap30 = "Cable/Conduit Data Entry";
        public string LblCap31 = "To accept input above, click Accept button below.";
        public string LblCap32 = "For additional cable, click on Add Cable Data button.";
        public string LblCap33 = "Cable Data Summary";
        public string LblCap34 = "Pull Name or Description";
        public string LblCap35 = "Conduit ID";
        public string LblCap36 = "Number";
        public string LblCap37 = "Cable Wt";
        public string LblCap38 = "Cable OD";
        public string LblCap39 = "Conduit ID (in)";
        public string LblCap40 = "Conduit ID (mm)";
        public string LblCap82 = "Select database cable by clicking on it or entering cable number on keyboard (followed by 'Enter')";
        public string LblCap83 = "Change entry by clicking box above or click on another database cable.";
        public string LblCap84 = "To change Pull Name/Conduit ID, click on text box.";
        public string LblCap85 = "To change/delete cable, click on cable in Data Summary.";
        public string MsgCap58 = "Change Data for Cable Type ";
        public string MsgCap59 = "Remove Cable Type ";
        /// <summary>
        /// The limit of ten cable types is stated in words only. MsgCap65 ends with two spaces, so
        /// MsgCap66 can follow directly as a second sentence.
        /// </summary>
        public string MsgCap65 = " The maximum number of different cable types allowed by this program is 10.  ";
        public string MsgCap66 = "You cannot add any more cables to this pull.";
        public string MsgCap67 = "Cable Data Input";
        public string MsgCap70 = "Exit Data Entry";
        /// <summary>
        /// MsgCap71 ends with "all " and MsgCap72 begins "of your input". The two halves form one
        /// sentence only when joined in that order with nothing in between.
        /// </summary>
        public string MsgCap71 = "If you exit now and return to the Main Menu all ";
        public string MsgCap72 = "of your input to date will be lost.  Do you still want to exit and return to the Main Menu?";
        /// <summary>
        /// MsgCap73 and MsgCap107 hold identical text in separate fields. Each starts with a space
        /// so it can be appended to a title. After MsgCap108, which itself has four leading spaces,
        /// it gives "    New Pull (Friction Calculation Mode)".
        /// </summary>
        public string MsgCap73 = " (Friction Calculation Mode)";
        /// <summary>
        /// MsgCap78, then a diameter, then one of the two endings. With 4 and MsgCap79 the text
        /// reads " Cable OD cannot be greater than 4 inch conduit ID."; MsgCap80 is the millimeter
        /// ending.
        /// </summary>
        public string MsgCap78 = " Cable OD cannot be greater than ";
        public string MsgCap79 = " inch conduit ID.";
        public string MsgCap80 = " millimeter conduit ID.";
        public string MsgCap82 = "Do you want to cancel your cable number change?";
        /// <summary>
        /// The range excludes both ends, so whole counts from 1 to 49 fit this wording.
        /// </summary>
        public string MsgCap83 = "Number of cables must be > 0 and < 50.";
        /// <summary>
        /// MsgCap84 ends in "cable " so an identifier can follow before the unit ending. For
        /// example, "2" and MsgCap85 give "Input outside diameter of cable 2 (in inches)." MsgCap87
        /// has no trailing space, so anything appended to it needs its own separator.
        /// </summary>
        public string MsgCap84 = "Input outside diameter of cable ";
        public string MsgCap85 = " (in inches).";
        public string MsgCap86 = " (in mm).";
        public string MsgCap87 = "Input weight of cable";
        public string MsgCap88 = " (in lbs/ft).";
        public string MsgCap89 = " (in Kg/m).";
        public string MsgCap90 = "Do you want to cancel your cable weight change?";
        public string MsgCap91 = "Input conduit inner diameter (in inches).";
        public string MsgCap92 = "Input conduit inner diameter (in millimeters).";
        public string MsgCap93 = "You must input a conduit ID for your pull before you can proceed.  You can do so by clicking on the conduit size text box after acknowledging this message.";
        /// <summary>
        /// Ends with "# " so a type number can follow, as in " Conduit ID cannot be less than OD of
        /// cable type # 3".
        /// </summary>
        public string MsgCap94 = " Conduit ID cannot be less than OD of cable type # ";
        /// <summary>
        /// The conduit ID bounds are 40 inches and 1000 millimeters, with both ends excluded in
        /// each. As with the other unit pairs, each text is edited separately.
        /// </summary>
        public string MsgCap95 = " Conduit ID must be a number > 0 AND < 40 inches.";
        public string MsgCap96 = " Conduit ID must be a number > 0 AND < 1000 millimeters.";
        public string MsgCap97 = "You must input a name for your pull before you can proceed.  You can do so by clicking on the pull name box after acknowledging this message.";
        /// <summary>
        /// InptCap7 has no trailing space. InptCap8 and InptCap19 start with a space but end with
        /// none, so a diameter goes between InptCap7 and the unit piece, and a weight still needs a
        /// leading separator after it.
        /// </summary>
        public string InptCap7 = "Input number of cables with OD of";
        public string InptCap8 = " inch(es) and weight per foot of";
        public string InptCap19 = " mm and weight per meter of";
        public string InptCap21 = "Cable Data Input";
        public string InptCap23 = "Input name for pull.";
        public string MenuCap59 = "Override Weight Correction Factor";
        public string MenuCap58 = "Change/View Cable and Conduit Data";
        public string MenuCap60 = "Cable/Conduit Data Summary Help";
        public string LblCap41 = "Cable/Conduit Summary";
        public string MsgCap107 = " (Friction Calculation Mode)";
        public string MsgCap108 = "    New Pull";
        public string MsgCap109 = "Weight Correction Factor must be a number >= 1 and < 2.";
        /// <summary>
        /// Result phrases for the jam/clearance line that TextCap133 and ListCap36 introduce with
        /// ": ". MsgCap121 is the only one read from resources, and its wording is not visible
        /// here. The configuration words it sits beside are MsgCap119, MsgCap133 and MsgCap134
        /// above, and MsgCap128, MsgCap130 and MsgCap131 below.
        /// </summary>
        public string MsgCap120 = "No Jamming Possible - Triplexed";
        public string MsgCap121 = PullPlanner.Properties.Resources.MsgCap121;
        public string MsgCap123 = "Cables Do Not Clear!  Check Clearance!";
        public string MsgCap124 = " Check Clearance!";
        public string MsgCap125 = "Jamming Is Probable";
        public string MsgCap126 = "Check Cable Clearance - Jamming Not Probable";
        public string MsgCap127 = "Jamming Not Probable";
        public string MsgCap128 = "Single Cable";
        public string MsgCap129 = "Jamming Not Possible";
        public string MsgCap130 = "Two Cables";
        public string MsgCap131 = "Complex";
        public string MsgCap132 = "Jamming Not Assessed";
        /// <summary>
        /// A yes/no question that applies only when the total cable count is three. MsgCap137 is
        /// its title, and MsgCap136 holds a bare "or" with no spaces.
        /// </summary>
        public string MsgCap135 = "The total cable count is three.  Will the cables be triplexed?";
        public string MsgCap136 = "or";
        public string MsgCap137 = "Configuration with Three Cables";
        /// <summary>
        /// A second, independent copy of the summary wording, parallel to TextCap115 to TextCap133.
        /// For example, ListCap23 and TextCap117 differ in spacing, and ListCap27 and TextCap127
        /// differ in capitalisation. Each copy has to be edited on its own.
        /// </summary>
        public string ListCap21 = "Pull Name: ";
        public string ListCap22 = "Conduit ID: ";
        public string ListCap23 = "Inch(es)                    Conduit Fill:";
        public string ListCap24 = "Total of";
        public string ListCap26 = "different type(s) being pulled.";
        public string ListCap27 = "cable(s) of";
        public string ListCap28 = "Type #";
        public string ListCap30 = "Cable(s)      O.D. of";
        public string ListCap31 = "inch(es) & weight of";
        public string ListCap32 = "Total cable weight:";
        public string ListCap33 = "millimeter(s)                Conduit Fill:";
        public string ListCap34 = "mm & weight of";
        public string ListCap35 = "Configuration: ";
        public string ListCap36 = "Jam/Clearance Analysis: ";
        public string InptCap25 = "In the FRICTION CALCULATION MODE, you must input a final pulling tension (presumably measured) for the pull.";
        public string InptCap36 = PullPlanner.Properties.Resources.This_feature_allows_you_to_ent;
        public string InptCap37 = "Override Weight Correction Factor";
        /// <summary>
        /// These values are file names rather than prose. Translating or rewording them like the
        /// captions around them would change the names themselves. Their order in the source has no
        /// effect, because each field is read by name.
        /// </summary>
        public string BtnCap17A = "LIT-JTech2008.pdf";
        public string BtnCap17B = "LIT-NNTech2008.pdf";
        public string BtnCap17C = "LIT-DBTech2008.pdf";
        public string BtnCap17D = "LIT-LZTech2008.pdf";
        public string BtnCap17F = "LIT-SPYTech2008.pdf";
        public string BtnCap17G = "LIT-FTechSpec(S).pdf";
        public string BtnCap17E = "FTable.pdf";
        /// <summary>
        /// Carries the same words as BtnCap24 with different capitalisation. The two are separate
        /// fields.
        /// </summary>
        public string BtnCap17 = "Cancel this message in the future";
        public string BtnCap18 = "&Accept COF";
        public string BtnCap18A = "View Specifications on ";
        public string BtnCap18B = "Norterix Friction Table Measurement";
        public string MenuCap64 = "Friction and Incoming Tension Help";
        public string LblCap44 = "Select Friction Coefficient";
        public string LblCap45 = "Select Conduit";
        public string LblCap46 = "Select Lubricant";
        public string LblCap47 = "COF DATABASE";
        public string LblCap48 = "Friction (COF)/Incoming Tension Menu";
        public string LblCap49 = "Unlubricated";
        public string LblCap49A = "COF";
        public string LblCap50 = "Lubricated";
        public string LblCap50A = "(measured)";
        public string LblCap51 = "Jacket";
        public string LblCap52 = "Conduit";
        public string LblCap55 = "Use of Coefficient of Friction Data";
        /// <summary>
        /// An instruction line that names the 'Accept COF' button. It stays accurate only while
        /// BtnCap18, without its ampersand, still reads that way.
        /// </summary>
        public string LblCap56 = "To direct enter a COF, click on box above or select from database.  When finished, click on 'Accept COF' button below.";
        public string MsgCap138 = "Exit Friction Coefficient Entry";
        public string MsgCap139 = "Do you want to return to the COLUMN SCREEN?";
        public string MsgCap140 = "Do you want to return to the CABLE/CONDUIT DATA SUMMARY SCREEN without entering a friction coefficient?";
        public string MsgCap142 = "You must input a friction coefficent for your pull before you can proceed.";
        /// <summary>
        /// MsgCap144 is a complete question ending in "Zero(0)". MsgCap231 instead ends in "COF of
        /// " so a value can be appended, for example "... continue with the COF of 2.5". Both state
        /// the same 2.0 warning threshold.
        /// </summary>
        public string MsgCap144 = "Friction coefficients above 2.0 are not commonly measured or used.  They will result in artificially high estimated tensions.  Do you want to continue with the COF of Zero(0)";
        /// <summary>
        /// ListCap8A and ListCap10 both hold "HDPE" as independent fields. Several material names
        /// in this list are read from resources when the object is built rather than written as
        /// literals. The registered sign used in nearby entries is non-ASCII and depends on the
        /// file's encoding.
        /// </summary>
        public string ListCap8A = "HDPE";
        public string ListCap9 = PullPlanner.Properties.Resources.CPE;
        public string ListCap10 = "HDPE";
        public string ListCap10B = PullPlanner.Properties.Resources.MDPE;
        public string ListCap11 = "Hypalon®";
        public string ListCap12 = PullPlanner.Properties.Resources.LLDPE;
        public string ListCap13 = PullPlanner.Properties.Resources.Nylon;
        public string ListCap14 = "PVC";
        public string ListCap15 = PullPlanner.Properties.Resources.Polypropylene;
        public string ListCap16 = PullPlanner.Properties.Resources.XLPE;
        public string ListCap16A = "TPR";
        public string ListCap16B = PullPlanner.Properties.Resources.LSZH;
        public string ListCap16C = "PVDF";
        public string ListCap17 = "EMT";
        public string ListCap18 = "Fiberglass";
        /// <summary>
        /// The spaces between "rigid" and "Steel" are part of the value. Any text built from it
        /// keeps that gap.
        /// </summary>
        public string ListCap20 = "rigid                Steel";
        public string ListCap37 = "Norterix® J";
        public string ListCap37A = "Norterix® F";
        public string ListCap37B = "Norterix® LZ";
        public string ListCap37C = "Norterix® SPY";
        public string ListCap38 = "Norterix® + Silicone NN/NB";
        public string ListCap113 = "Dyna Blue®";
        public string ListCap114 = "Norterix® Wax";

        /// <summary>
        /// Most description openers start with a space and have no subject, so a lubricant name has
        /// to be placed in front. For example, a name followed by TextCap151E reads "&lt;name&gt;
        /// is a thin, concentrated liquid ...". TextCap151E1 and TextCap151M1 are a feet and meters
        /// pair. Feature lines begin with three spaces and a plus sign as a bullet. TextCap151A is
        /// the one self-contained paragraph, and TextCap151B1 contains typographic quotation marks,
        /// which are non-ASCII.
        /// </summary>
        public string TextCap151E1 = " is a high-performance pulling lubricant proven in the pulling of millions of feet of cable.";
        public string TextCap151M1 = " is a high-performance pulling lubricant proven in the pulling of millions of meters of cable.";
        public string TextCap151M2 = "Features and Uses";
        public string TextCap151M3 = "   + Heavy Cable Installation";
        public string TextCap151M4 = "   + Underground Utility Pulling";
        public string TextCap151M5 = "   + Long or Multiple Bend Pulls";
        public string TextCap151M6 = "   + High Cling Factor";
        public string TextCap151M7 = "   + Non-Combustible Residue";
        public string TextCap151A = "A liquid lubricant designed for underground, fiber optic cable pulling.  Can be used on all types of communications cable where a liquid can be poured into the duct.  Norterix® F coats and stays on polyethylene cable jacket for long-distance-pull performance.  Available in a WINTER-GRADE Formula.  For cable 'blowing', Norterix® Prelube 2000 or Prelube 5000 is recommended.";
        public string TextCap151B1 = " is a thick gel lubricant with “clingability” for easy handling.";
        public string TextCap151B2 = "   + Easy Hand Application";
        public string TextCap151B3 = "   + Electrical and Communications Use";
        public string TextCap151B4 = "   + Minimal Mess with Quick Clean Up";
        public string TextCap151B5 = "   + Economical Friction Reduction";
        public string TextCap151C1 = " is a specification-grade lubricant for more difficult, underground, heavy-cable pulls.";
        public string TextCap151C2 = "   + Superior Friction Reduction";
        public string TextCap151C3 = "   + Lubricates Through Water-Filled Duct";
        public string TextCap151C4 = "   + Enhances Factory-Lubricated Duct";
        public string TextCap151C5 = "   + Used For Transmission (EHV) Cable";
        public string TextCap151C6 = "   + Good for Difficult Multi-Bend Pulls";
        public string TextCap151D1 = " is a specification-grade lubricant tested compatible with performance cable jackets including LSZH types.";
        public string TextCap151D2 = "   + Excellent Tension Reduction";
        public string TextCap151D3 = "   + Residue is Non-Combustible";
        public string TextCap151D4 = PullPlanner.Properties.Resources._Compatible_with_LSZH_CSPE_and;
        public string TextCap151D5 = "   + Good For All Types of Pulling";
        public string TextCap151D6 = "   + Use in Fire Critical Areas";
        public string TextCap151E = " is a thin, concentrated liquid that can be sprayed into the duct or wiped on the cable.";
        public string TextCap151E3 = "   + Easy Spray or Wipe Application";
        public string TextCap151E4 = "   + Excellent Friction Reduction";
        public string TextCap151E5 = "   + Lubricates With a Thin Film";
        public string TextCap151E6 = "   + Continues to Lubricate After Drying";
        public string TextCap151F = " is a thick liquid lubricant used for outside-plant fiber optic cable pulling.  Proven in the installation of over 80,000 km of fiber optic cable.";
        public string TextCap151F1 = "   + Easy to Pour Into Innerducts";
        public string TextCap151F2 = "   + Excellent Friction Reduction";
        public string TextCap151F3 = "   + Compatible with PE Cable Jackets";
        public string TextCap151F4 = "   + Wets and Clings to Cable";

        /// <summary>
        /// Identical to InptCap30, but held in a separate field. Both end with a trailing space for
        /// a unit phrase.
        /// </summary>
        public string InptCap41 = "Incoming or back tension is the tension on the cable as it enters the conduit.  This tension must be greater than or equal to 0 (zero).  Input incoming tension ";
        public string InptCap42 = "Input coefficient of friction.";
        /// <summary>
        /// The four bend-type buttons mark D, U, z and N, all different. "Hori&amp;zontal" puts the
        /// mark inside the word, so z rather than H is the access letter.
        /// </summary>
        public string BtnCap20 = "Vertical Concave &Down Bend";
        public string BtnCap21 = "Vertical Concave &Up Bend";
        public string BtnCap22 = "Hori&zontal Bend";
        public string BtnCap23 = "&No Bend";
        public string BtnCap24 = "Cancel this Message in the Future";
        public string BtnCap27 = "&Cancel Segment";
        public string BtnCap28 = "&Accept Segment";
        public string BtnCap29 = "&Add  Segment";
        public string BtnCap29A = "Another Calculation";
        public string BtnCap29B = "Insert as Pull Segment";
        public string MenuCap66 = "Save As";
        public string MenuCap67 = "Print to Clipboard";
        public string MenuCap68 = "Print to Printer";
        public string MenuCap68A = "Set Printer Font";
        public string MenuCap68B = "Set Left Margin";
        public string MenuCap68D = "Print";
        public string MenuCap69 = "Add Segment";
        public string MenuCap70 = "Insert Segment";
        public string MenuCap71 = "Delete Segment";
        public string MenuCap72 = "Change Segment";
        public string MenuCap72A = "Add or Change a Roller/Sheave";
        public string MenuCap72B = "Add or Change a Push/Pull Device";
        public string MenuCap73 = "Change Friction Coefficient (Use Data Base)";
        public string MenuCap74 = "Change Cable / Conduit Data";
        public string MenuCap75 = "Calculate Friction Coefficient";
        public string MenuCap76 = "Exit Friction Calculation Mode";
        public string MenuCap77 = "Reverse Pull";
        /// <summary>
        /// These two captions describe operations that change the number of segments. MsgCap170A
        /// covers separation beyond the 50-segment limit, and MsgCap244 and MsgCap245 cover
        /// combining.
        /// </summary>
        public string MenuCap78A = "Separate Bends from Straights (Segments)";
        public string MenuCap78B = "Combine All Bends with Straights (Minimize Segments)";
        public string MenuCap80 = "Flag Maximum For Cable Tension / SWP";
        public string MenuCap81 = "Line Diagram of Pull";
        public string MenuCap82 = "Logic Check Conduit System";
        public string MenuCap84 = "Standard";
        public string MenuCap85 = "High Shear/Low Shear Friction";
        public string MenuCap86 = "Push/Pull Calculations";
        public string MenuCap87 = "Variable Friction";
        public string MenuCap88 = "Mode";
        public string MenuCap88A = "Estimate Total Length of Pull (Including Bends)";
        public string MenuCap94 = "Large Radius Bend Calculator";
        public string LblCap58 = "Click box above to enter or change data. Accept or cancel data below.";
        public string LblCap59 = "Sidewall Pressure";
        public string LblCap60 = "High Shear Friction Coefficient";
        public string LblCap61 = "Low Shear Friction Coefficient";
        public string LblCap62 = "High Shear / Low Shear Friction Mode";
        /// <summary>
        /// LblCap62I ends in "is" with no trailing space, so a tension figure appended to it needs
        /// its own leading separator. LblCap62E and LblCap62G both point to the 'Delete Segment'
        /// menu item for removal.
        /// </summary>
        public string LblCap62B = "Input the radius of the roller/sheave";
        public string LblCap62C = "Roller Tension Add-On";
        public string LblCap62D = "Roller/Sheave Effective Radius";
        public string LblCap62E = "Click on the appropriate box to change the Tension Add-On or Radius.  Accept or Cancel below.  To remove a roller, use 'Delete Segment' on the 'Edit' Menu.";
        public string LblCap62F = "Push/Pull Device Force";
        public string LblCap62G = "Click on the box above to change the pulling/pushing force of the device.  Accept or Cancel below.  To remove a push/pull device, use 'Delete Segment' on the 'Edit' Menu.";
        public string LblCap62H = "The force from a push/pull device is a force that reduces pulling tension.  Please enter the pull/push force of the device above";
        public string LblCap62I = "This program carries any 'add-on' tension from a roller as a constant (force).  The tension coming into this roller is";
        public string LblCap62J = "Please input your add-on roller tension, followed by 'Enter'.  Cosult the cable manufacturer and review the Help Menu for additional information on roller/sheave tension.";
        public string LblCap63 = "Conduit Bend Options";
        /// <summary>
        /// The prompts here and MsgCap200B spell out the letters U and D, the same letters held in
        /// TextCap154A and TextCap155A. Changing a short code therefore means rewording these
        /// prompts too, since nothing ties them together.
        /// </summary>
        public string LblCap64 = "Enter the gravitational direction of the pull through the bend ('U' for Up and 'D' for Down).";
        public string LblCap64A = "Enter the gravitational direction of the pull through the inclined straight section ('U' for Up and 'D' for Down).";
        public string LblCap64B = "Choose the type of bend from the option box.";
        /// <summary>
        /// The degree sign is non-ASCII, so these labels depend on the source encoding like the
        /// trademark entries.
        /// </summary>
        public string LblCap64C = "Angle = 0°";
        public string LblCap64D = "Angle = 45°";
        public string LblCap64E = "Angle = 90°";
        public string LblCap64F = "Straight Section Angle Examples";
        /// <summary>
        /// Paired flag labels: each "set to:" line has an "X = above ... maximum of:" counterpart
        /// for the same quantity. All four end in a colon with no trailing space.
        /// </summary>
        public string LblCap65 = "Maximum tension set to:";
        public string LblCap66 = "X = above tension maximum of:";
        public string LblCap67 = "Maximum SW Pressure set to:";
        public string LblCap68 = "X = above SWP maximum of:";
        public string LblCap69 = "Up";
        public string LblCap70 = "Down";
        public string LblCap71 = PullPlanner.Properties.Resources.Gravitational_Direction_Exampl;
        public string LblCap72 = "Straight Section Length";
        public string LblCap73 = "Seg";
        public string LblCap74 = "Back Tension";
        public string LblCap74A = "Pushing Force";
        public string LblCap75 = "Column Screen";
        public string LblCap76 = "For Segment Details, Left Mouse Click on Segment Cell and Hold.  To Change Cell Data, Double Click on Cell.";
        public string LblCap77 = "Click Boxes Above to Change Entries";
        public string LblCap78 = "Cable Information";
        public string LblCap79 = "Pull Name";
        public string LblCap80 = "Calc COF";
        public string LblCap81 = "COF(L/H)";
        /// <summary>
        /// These labels name the five bend quantities the calculator relates. By circle geometry,
        /// with A in radians: L = R·A, C = 2R·sin(A/2) and S = R·(1 − cos(A/2)). For example, R =
        /// 10 and A = 90° give L ≈ 15.71, C ≈ 14.14 and S ≈ 2.93, and any two of these fix the
        /// rest, as LblCap81F says.
        /// </summary>
        public string LblCap81A = "L = Bend (Arc) Length";
        public string LblCap81B = "R = Bend Radius";
        public string LblCap81C = "A = Bend Angle";
        public string LblCap81D = "C = Bend Chord";
        public string LblCap81E = "S = Bend Height (Sagitta)";
        public string LblCap81F = "Any two variables below can be used to determine the angle and radius of the bend required for software input.  Please fill in two of the input boxes and calculations are automatic.  Press 'Escape' to leave this calculator.";
        /// <summary>
        /// The limit of 50 segments is written into four separate messages, one for each operation
        /// that can exceed it. A changed limit has to be reworded in all four.
        /// </summary>
        public string MsgCap170 = "The maximum number of conduit segments allowed by this program is 50.  You cannot add any more segments to this pull.";
        public string MsgCap170A = "The maximum number of conduit segments allowed by this program is 50.  This separation operation will result in more than 50 segments and the operation cannot be completed.";
        public string MsgCap170B = "The maximum number of conduit segments allowed by this program is 50.  Reversing this pull in the variable friction mode will result in more than 50 segments and the operation cannot be completed.";
        public string MsgCap170C = "The maximum number of conduit segments allowed by this program is 50.  Separating bends by putting this pull in the high shear / low shear friction mode will result in more than 50 segments and the operation cannot be completed.";
        public string MsgCap171 = "Conduit Segment Addition";
        public string MsgCap172 = "Do you wish to exit Pull-Planner™ 4.0 before saving your changes to ";
        public string MsgCap174 = " You cannot change a conduit segment if you have not entered any.";
        public string MsgCap175 = "Change Conduit Segment";
        public string MsgCap176 = "To change a segment, change the individual cells by double clicking on them.";
        /// <summary>
        /// The wording requires three non-zero values: low shear COF, high shear COF and the
        /// sidewall pressure cutoff. MsgCap180 adds that the low shear COF doubles as the single
        /// coefficient.
        /// </summary>
        public string MsgCap178 = "You cannot activate the dual coefficient of friction mode without setting a non-zero value for low shear coefficient, high shear coefficient, and sidewall pressure cutoff.";
        public string MsgCap179 = "Improper Dual COF Setting";
        public string MsgCap180 = "You cannot leave this screen without setting a non-zero value for low shear coefficient of friction.  The low shear COF will be used as the single coefficient for calculations.";
        public string MsgCap181 = " You cannot delete a conduit segment if you have not entered any.";
        public string MsgCap182 = "Delete Conduit Segment";
        public string MsgCap183 = "Input number of segment you want to remove.";
        /// <summary>
        /// Ends with "1 and " for the segment count. MsgCap185 ends with "segment " and no question
        /// mark, so the segment number is appended after it.
        /// </summary>
        public string MsgCap184 = " Segment removed must be a number between 1 and ";
        public string MsgCap185 = " Are you sure you want to remove segment ";
        public string MsgCap186 = "Segment removal results in data loss for that segment.";
        /// <summary>
        /// Ends with an opening single quote. The text that follows, a pull name for example, has
        /// to supply the closing quote for the message to balance.
        /// </summary>
        public string MsgCap187 = "You have changed the cable data on '";
        public string MsgCap188 = "Do you want to change the Pull Name as well?";
        public string MsgCap189 = "Segment Entry Required to Build Pull";
        /// <summary>
        /// Each \" escape produces a literal double quote, so "ADD SEGMENT" and "HELP" appear in
        /// quotes in the displayed message.
        /// </summary>
        public string MsgCap189A = "At this point, you need to use the \"ADD SEGMENT\" drop-down command or button to build your pull.  This command will automatically execute after you acknowledge this message.  If you do not need this message in the future, you can cancel it by checking the box below.  You will find information on entering conduit segments in the \"HELP\" menu's.";
        public string MsgCap23 = "Do you wish to return to the Main Menu before saving your changes to ";
        public string MsgCap115 = "If so, your data will be lost.";
        public string MsgCap193 = "You cannot change a cell until you have entered a segment.  To add a segment, use the EDIT menu or ADD SEGMENT button.";
        public string MsgCap194 = "No Segments To Change";
        public string MsgCap195 = "You cannot change tension and sidewall pressure directly.  They are only changed by program calculations.";
        public string MsgCap195A = "You cannot change the friction coefficient in the high shear / low shear mode.  The friction coefficient is determined based on your previous entries and the calculated sidewall pressure.  It is shown so you know what friction coefficient was used in the bend calculation.";
        public string MsgCap196 = "Change Segment";
        public string MsgCap197 = "You cannot change a segment number.  To add or insert a segment, use the 'edit' menu.";
        public string MsgCap197A = "You cannot make data changes on a roller/sheave segment using this method.  To change or delete a roller/sheave, use the 'Edit' menu options 'Add or Change a Roller/Sheave' or 'Delete a Segment' respectively.";
        public string MsgCap197B = "You cannot make data changes on a push/pull device segment using this method.  To change or delete a push/pull device, use the 'Edit' menu options 'Add or Change a Push/Pull Device' or 'Delete a Segment' respectively.";
        /// <summary>
        /// One prompt with two possible endings. MsgCap198 plus MsgCap198A reads "... (in degrees),
        /// followed by 'Enter' or 'Tab'.", and with MsgCap198B only 'Enter' is named.
        /// </summary>
        public string MsgCap198 = "Input angle of straight section from horizontal (in degrees)";
        public string MsgCap198A = ", followed by 'Enter' or 'Tab'.";
        public string MsgCap198B = ", followed by 'Enter'.";
        /// <summary>
        /// The straight-section angle range includes both 0 and 90. The bend-angle wording in
        /// MsgCap213 excludes both ends, so 90 is acceptable for a straight section but not for a
        /// bend entry by these texts.
        /// </summary>
        public string MsgCap199 = " Straight section angle must be a number greater or equal to '0' degrees and less than or equal to '90' degrees.";
        public string MsgCap200 = " Straight section angle direction cannot be changed if straight section angle = '0' (Zero).";
        public string MsgCap200A = PullPlanner.Properties.Resources._With_a_non_zero_straight_sect;
        public string MsgCap200B = " With a vertical bend you must enter a gravitational direction of 'U' (up) or 'D' (down) through the bend.";
        public string MsgCap201 = "Input length of straight section (in feet)";
        public string MsgCap202 = "Input length of straight section (in meters)";
        /// <summary>
        /// The length range includes 0 and excludes 10,000, and the comma in "10,000" is a literal
        /// character. The feet and meters versions state the same figure in different units.
        /// </summary>
        public string MsgCap203 = " Straight section length must be a number equal to or greater than zero (0) feet and less than 10,000 feet.";
        public string MsgCap204 = " Straight section length must be a number equal to or greater than zero (0) meters and less than 10,000 meters.";
        public string MsgCap205 = " Bend angle direction cannot be changed if bend does not have a vertical component (VCUP or VCDN).";
        public string MsgCap206 = "Bend radius cannot be changed if bend type = 'N' (None).";
        public string MsgCap207 = "Input radius of bend (in feet)";
        public string MsgCap208 = "Input radius of bend (in meters)";
        /// <summary>
        /// Bend radius must be greater than zero. The roller add-on texts that follow allow zero,
        /// and come as a lbs, Newtons and kgs trio.
        /// </summary>
        public string MsgCap209 = " Bend radius must be a number greater than zero (0) feet.";
        public string MsgCap210 = " Bend radius must be a number greater than zero (0) meters."; 
        public string MsgCap210A = " Roller tension add-on must be a number greater than or equal to zero (0) lbs.";
        public string MsgCap210B = " Roller tension add-on must be a number greater than or equal to zero (0) Newtons.";
        public string MsgCap210C = " Roller tension add-on must be a number greater than or equal to zero (0) kgs.";
        public string MsgCap211 = "Bend angle cannot be changed if bend type = 'N' (None).";
        public string MsgCap212 = "Input angle of bend (in degrees)";
        public string MsgCap212A = "Input coefficient of friction for this segment.";
        public string MsgCap213 = " Bend entry must be a number greater than 0 and less than 90 (deg).";
        public string MsgCap214 = "This hidden feature to convert to the FRICTION CALCULATION MODE cannot be activated with no segments.";
        public string MsgCap215 = "Converting to Friction Calculation Mode";
        public string MsgCap217 = "Insert Conduit Segment";
        public string MsgCap218 = "Use Add a Conduit Segment when you have no segments.";
        public string MsgCap219 = "Input number where you want to insert segment.";
        public string MsgCap219A = "A roller/sheave is inserted as a separate segment. Input the segment number where you want to put the roller/sheave or to change data on an existing roller/sheave.";
        public string MsgCap219B = "A push/pull device is inserted as a separate segment. Input the segment number where you want to put the push/pull device or to change data on an existing push/pull device.";
        public string MsgCap220 = "Insert Segment Input";
        public string MsgCap220A = "Roller/Sheave Input";
        public string MsgCap220B = "Push/Pull Device Input";
        public string MsgCap221 = " Insert segment must be a number between 1 and ";
        public string MsgCap222 = "You cannot go to the line diagram (checker) screen until you have entered at least one conduit segment.";
        public string MsgCap223 = "No Duct Segments";
        public string MsgCap225 = " You cannot go to the lubricant quantity calculation screen until you have entered at least one conduit segment.";
        public string MsgCap226 = "You cannot reverse this pull until you have entered at least one conduit segment.";
        public string MsgCap227 = "(reversed)";
        public string MsgCap228 = "Pull Data File (English)";
        public string MsgCap229 = "Pull Data File (Métric)";
        public string MsgCap230 = "You cannot change the coefficient of friction when you are in the FRICTION CALCULATION MODE.";
        public string MsgCap231 = "Friction coefficients above 2.0 are not commonly measured or used.  They will result in artificially high estimated tensions.  Do you want to continue with the COF of ";
        /// <summary>
        /// Cutoff bounds per unit family: above 25 and up to 5000 for lbs/ft, above 35 and up to
        /// 7000 for kgs/M, and above 350 and up to 70000 for N/M. Each pair exists only as text and
        /// is edited separately.
        /// </summary>
        public string MsgCap232 = " Cutoff must be a number > 25 lbs/ft";
        public string MsgCap233 = " Sidewall pressure cutoffs above 5000 lbs/ft cannot be run by this program.";
        public string MsgCap234 = " Cutoff must be a number > 35 kgs/M";
        public string MsgCap235 = " Sidewall pressure cutoffs above 7000 kgs/M cannot be run by this program.";
        public string MsgCap236 = " Cutoff must be a number > 350 N/M";
        public string MsgCap237 = " Sidewall pressure cutoffs above 70000 N/M cannot be run by this program.";
        public string MsgCap238 = "Input for Segment";
        /// <summary>
        /// Ends in "of " so the incoming tension figure can follow, the reverse of the MsgCap106
        /// check.
        /// </summary>
        public string MsgCap241 = " Final tension must be greater than the incoming tension of ";
        public string MsgCap242 = "  Press 'Escape' to cancel input.";
        public string MsgCap242A = "Push/Pull Device";
        public string MsgCap242B = "The change from Push/Pull Mode to Standard Mode will remove the PPD (Push/Pull Device) segment(s) in this pull.";
        public string MsgCap243 = "Bend Input";
        /// <summary>
        /// The bend calculator's bounds are stated one per quantity: radius, angle, arc length,
        /// chord and sagitta. Arc length must exceed the chord (MsgCap243D). For example, a 90°
        /// bend of radius 10 has an arc of about 15.71 against a chord of about 14.14.
        /// </summary>
        public string MsgCap243A = "Bend radius must be a number > 0 and < 5000 in this calculator";
        public string MsgCap243B = "Please specify the type of bend on return to the Column Screen.";
        public string MsgCap243C = "Bend angle must be a number > 0 and <= 180 degrees in this calculator";
        public string MsgCap243D = "Bend (arc) length cannot be equal to or less than bend chord length.";
        public string MsgCap243E = "Bend (arc) length must be a number > 0 and <= 15707 in this calculator";
        /// <summary>
        /// MsgCap243G and MsgCap243K describe the same splitting of a 90–180 degree angle into two
        /// segments, worded for a direct entry and for calculated entries respectively.
        /// </summary>
        public string MsgCap243G = "This is a bend angle between 90 and 180 degrees.  This angle will be divided into two bends (segments) if inserted into your conduit data.";
        public string MsgCap243H = "Bend chord length must be a number > 0 and < 10000 in this calculator";
        public string MsgCap243I = "Bend height (sagitta) must be a number > 0 and < 1464 in this calculator";
        public string MsgCap243J = "This calculator will not accept bend angles greater than 180 degrees and these entries produce a bend angle over 180 degrees.  Please break into multiple bends if necessary.";
        public string MsgCap243K = "These entries result in a bend angle between 90 and 180 degrees.  This angle will be divided into two bends (segments) if inserted into your conduit data.";
        /// <summary>
        /// MsgCap243L to MsgCap243O and a unit ending join around three figures into one notice.
        /// Keeping the arc length L = R·A fixed while the angle rises means the radius falls. For
        /// example, 44.6° at 12.85 ft holds about 10.00 ft of cable, and at 45° the same length
        /// needs R ≈ 10 / 0.7854 ≈ 12.73 ft.
        /// </summary>
        public string MsgCap243L = "Your calculated bend angle of ";
        public string MsgCap243M = " degrees will be rounded up to ";
        public string MsgCap243N = " degrees. To preserve the ";
        public string MsgCap243O = " of cable in the bend, the radius will be set to ";
        public string MsgCap243P = " feet";
        public string MsgCap243Q = " meters";
        public string MsgCap244 = "Combine Segments";
        public string MsgCap245 = "In the Variable Friction Mode, a conduit bend will assume the friction coefficient of the straight section when combined.  This can result in loss of data and calculation results changes.  Do you still want to proceed with this segment combination?";
        /// <summary>
        /// Full and short forms of the direction and bend-type codes. The short forms U, D, N, VU,
        /// VD and H are repeated inside the TextCap188A and TextCap188B legend and in several
        /// prompts, so a changed code has to be changed in that text as well.
        /// </summary>
        public string TextCap154 = "Up";
        public string TextCap154A = "U";
        public string TextCap155 = "Down";
        public string TextCap155A = "D";
        public string TextCap156 = "None";
        public string TextCap156A = "N";
        public string TextCap157 = "VC Up";
        public string TextCap157A = "VU";
        public string TextCap158 = "VC Dn";
        public string TextCap158A = "VD";
        public string TextCap159 = "Horiz";
        public string TextCap159A = "H";
        public string TextCap160 = " cables weighing ";
        public string TextCap162 = "Target Tension: ";
        public string TextCap163A = "Straight";
        public string TextCap163B = "Section";
        public string TextCap164 = "Slope";
        public string TextCap164A = "COF";
        public string TextCap164B = "Used";
        public string TextCap166 = "Slope";
        public string TextCap167 = "Direction";
        /// <summary>
        /// Column headers come in unit pairs. The "(lbs)"-style forms are for headings, and the
        /// bare "lbs", "kN" and "kg" forms with the 2 suffix are for appending.
        /// </summary>
        public string TextCap170 = "Length (ft)";
        public string TextCap171 = "Length (m)";
        public string TextCap172 = "Bend";
        public string TextCap173 = "Type";
        public string TextCap174 = "Direction";
        public string TextCap177 = "Radius";
        public string TextCap177A = "Radius (ft)";
        public string TextCap177B = "(ft)";
        public string TextCap178 = "Radius";
        public string TextCap178A = "Radius (m)";
        public string TextCap178B = "(m)";
        public string TextCap180C = "Tension";
        public string TextCap180D = "(lbs)";
        public string TextCap180D2 = "lbs";
        public string TextCap180E = "(kN)";
        public string TextCap180F = "(kg)";
        public string TextCap180E2 = "kN";
        public string TextCap180F2 = "kg";
        public string TextCap181 = "Sidewall";
        public string TextCap181D = "Pressure";
        public string TextCap181E = "(lbs/ft)";
        public string TextCap181F = "(kN/m)";
        public string TextCap181G = "(kgs/m)";
        public string TextCap182 = "Pull-Planner™ 4.0";
        public string TextCap183 = "Pull Tension Calculations";
        public string TextCap185 = "Incoming Tension";
        /// <summary>
        /// The legend repeats the short codes and adds R and PPD. It is split across two strings
        /// plus a third for direction codes, and each ends without a line break.
        /// </summary>
        public string TextCap188A = "Bend Notation:  N = No Bend;  H = Horizontal Bend;  VU = Vertical Concave Up Bend; ";
        public string TextCap188B = "VD = Vertical Concave Down Bend;  R = Roller/Sheave;  PPD = Push/Pull Device";
        public string TextCap188C = "Directional Notation:  U = Gravitationally Up;  D = Gravitationally Down";
        public string TextCap189 = "Pressure";
        /// <summary>
        /// Phrases for the per-segment detail text. Several begin or end with a space, such as
        /// "Pulling " and " Through a", so they can be joined with numbers and other pieces into
        /// lines like "Pulling Up Through a 45 Degree Vertical Concave Up Bend".
        /// </summary>
        public string TextCap189A = "Straight Conduit Section";
        public string TextCap189B = "Pulling ";
        public string TextCap189C = "an Incline of";
        public string TextCap189D = "No Incline";
        public string TextCap189E = PullPlanner.Properties.Resources.Straight_Section_Length_of;
        public string TextCap189F = "No Straight Conduit Section";
        public string TextCap189G = "No Conduit Bend Section";
        public string TextCap189H = "Roller/Sheave Segment";
        public string TextCap189I = "Roller Tension Add-on of";
        public string TextCap189J = "Roller Bend Radius of";
        public string TextCap189K = "Conduit Bend Section";
        public string TextCap189L = " Degree Horizontal Bend";
        public string TextCap189M = "Pulling through a";
        public string TextCap189N = "Pulling ";
        public string TextCap189O = " Through a";
        public string TextCap189P = " Degree Vertical Concave Up Bend";
        public string TextCap189Q = " Degree Vertical Concave Down Bend";
        public string TextCap189R = "Bend Radius of";
        public string TextCap189S = "Friction Coefficient of";
        public string TextCap189T = "Push/Pull Device Segment";
        public string TextCap189U = "Push/Pull Force of";
        public string TextCap189V = "of Cable in the Bend.";
        /// <summary>
        /// The three length lines end in "equals " so a figure can follow, for example "Total pull
        /// length equals 1250".
        /// </summary>
        public string TextCap339A = "Total pull length equals ";
        public string TextCap339B = "Length in straight sections equals ";
        public string TextCap339C = "Length in bend sections equals ";
        public string TextCap339D = "Estimated Total Pull Length";
        public string TextCap339E = "Press 'Escape' to Exit";
        /// <summary>
        /// Identical to InptCap23, but held in a separate field.
        /// </summary>
        public string InptCap17 = "Input name for pull.";
        public string InptCap43 = "Pull Name Input";
        public string InptCap44 = "You can directly input a coefficient of friction below.  If you want to consult the friction data base, use the CHANGE FRICTION COEFFICIENT option on the drop down EDIT menu.";
        public string InptCap44A = "Please directly input a left margin setting (in spaces) below.  The existing setting is the default.";
        public string InptCap45 = "Directly input a low shear coefficient of friction";
        public string InptCap46 = "Directly input a high shear coefficient of friction";
        public string InptCap47 = "Directly input a sidewall pressure at which to transition from low shear to high shear friction";
        public string InptCap48 = "Sidewall Pressure Input";
        public string InptCap49 = "Final tension is the measured tension on the cable as it finished the pull.  This tension must be greater than 0 (zero).  ";
        public string BtnCap31 = "Click to Directly Enter Sidewall Pressure";
        public string BtnCap32 = "Set To Zero";
        public string BtnCap33 = "Click to Directly Enter or Over Ride Maximum Tension";
        public string BtnCap34 = "Click to Calculate Maximum Tension From Cable Data";
        public string MenuCap123 = "Change Multi-Cable DeRater";
        public string MenuCap124 = "Direct Enter (Override) Maximum Tension";
        public string MenuCap125 = "Direct Enter Maximum Sidewall Pressure";
        public string MenuCap126 = "General Help";
        public string MenuCap127 = "Direct Entry of Tension Flag Help";
        public string MenuCap128 = "Calculating Maximum Tension Flag Help";
        public string MenuCap129 = "Direct Entry of Sidewall Pressure Flag Help";
        public string MenuCap130 = "Set Multi-Cable Derater Help";
        public string LblCap102 = "SW Pres Flag:";
        public string LblCap103 = "Tension Flag:";
        public string LblCap104 = "Summary";
        public string LblCap105 = "Click on Cable to Redo";
        public string LblCap106 = "Maximum Sidewall Pressure";
        public string LblCap107 = "De-Rater %";
        public string LblCap108 = "Maximum Tension";
        public string LblCap109 = "Flag Maximum Tension/Sidewall Pressure";
        /// <summary>
        /// The accepted derater range excludes 1 and includes 100. By InptCap51, for example, three
        /// cables with individual maximums of 1000, 1000 and 1500 lbs sum to 3500, and a derater of
        /// 80% gives a bundle maximum of 2800 lbs.
        /// </summary>
        public string MsgCap253 = "Tension derater must be a percentage > 1 and <= 100.";
        public string MsgCap254 = "Direct Flag Tension Entry";
        public string MsgCap255 = "Flagged maximum tension must be a number > 0.";
        public string MsgCap256 = "Direct Enter Conductor OD";
        /// <summary>
        /// Ends with "cable OD of " so the cable's diameter can follow. The allowed conductor range
        /// is above 0 and up to that diameter.
        /// </summary>
        public string MsgCap257 = "Conductor OD cannot be less than or equal to 0 (zero) or greater than cable OD of ";
        public string MsgCap258 = "Maximum Sidewall Pressure Flag Entry";
        public string MsgCap259 = "Flagged sidewall pressure must be a number > 0.";
        /// <summary>
        /// Conductor materials and size-unit labels. ListCap54 alone starts with a space, so it can
        /// follow a number directly, as in "35 sq mm".
        /// </summary>
        public string ListCap45 = "Soft Copper";
        public string ListCap46 = "Hard Aluminum";
        public string ListCap47 = "3/4 Hard";
        public string ListCap48 = "AA8000 Aluminum";
        public string ListCap49 = "1/2 Hard Aluminum";
        public string ListCap50 = "Soft Aluminum";
        public string ListCap51 = "OD Entry";
        public string ListCap52 = "(AWG)";
        public string ListCap53 = "(MCM)";
        public string ListCap54 = " sq mm";
        public string ListCap55 = "Cable ";
        public string ListCap56 = "     Total ";
        public string InptCap51 = "Input the percentage (1-100) of the sum of all cables' individual maximum tensions that you want to use to establish the maximum tension for the bundle of cables.";
        public string InptCap52 = "Input the maximum tension you want to flag.";
        public string InptCap53 = "Input the outer diameter of the CONDUCTOR in inches.  This OD will be used to determine the maximum tension.";
        public string InptCap54 = "Input the outer diameter of the CONDUCTOR in millimeters.  This OD will be used to determine the maximum tension.";
        public string InptCap55 = "Input the maximum sidewall pressure you want to flag.";
        public string MenuCap106 = "Print Lubricant Amount Results";
        public string MenuCap107 = "Front End Pack™ Instructions";
        public string MenuCap108 = "General Application Instructions";
        public string MenuCap108A = "Hand-Operated Pail Pump";
        public string MenuCap108B = "Drill-Operated Pail Pump";
        public string MenuCap108C = "Application";
        public string MenuCap109 = "Return to Column Screen";
        public string MenuCap110 = "Lubricant Quantity / Application Screen Help";
        /// <summary>
        /// MenuCap110A is a bare name, while MenuCap110B to MenuCap110D are file names. Like the
        /// other file-name fields, they are not prose and change meaning if reworded.
        /// </summary>
        public string MenuCap110A = "LubeAppl";
        public string MenuCap110B = "Lit-LP-3.pdf";
        public string MenuCap110C = "Lit-LP-D5FLYERAPP2007.pdf";
        public string MenuCap110D = "Lit-FEPFLYER-2007.pdf";
        public string LblCap110 = "Total (Cumulative) Bend:";
        public string LblCap111 = "Total Length Including Bends:";
        public string LblCap112 = "Pull Detail Summary";
        public string LblCap113 = "Conduit Fill:";
        public string LblCap114 = "Total Cable Weight:";
        /// <summary>
        /// LblCap115 ends with two spaces and LblCap115A completes the phrase, so together they
        /// form one label split in two.
        /// </summary>
        public string LblCap115 = "Recommended Quantity  ";
        public string LblCap115A = "of Norterix® Lubricant:";
        public string LblCap116 = "Conduit Condition:";
        public string LblCap117 = "Good";
        public string LblCap118 = "Fair or Poor";
        public string MsgCap260 = "This parameter was established by previous entries and cannot be changed here.";
        public string MsgCap261 = "Parameter Change";
        public string TextCap190 = "Pull Details and Lubricant Amount Recommendation";
        public string TextCap191 = "     Approximate Pull Length -  ";
        public string TextCap192 = " feet";
        public string TextCap193 = " meters";
        public string TextCap194 = "     Cable Assembly Weight -  ";
        public string TextCap195 = " lbs per foot";
        public string TextCap196 = " kgs per meter";
        public string TextCap197 = "     Conduit Fill -  ";
        public string TextCap198 = "Total Bends -  ";
        public string TextCap199 = " degrees";
        /// <summary>
        /// Pieces of the lubricant recommendation, with unit words that start with a space. For
        /// example, TextCap200, "2", TextCap202, "8" and TextCap203 read "... recommended is: 2
        /// Gallons or 8 Quarts", which holds because a US gallon is four quarts.
        /// </summary>
        public string TextCap200 = "     The quantity of Norterix® Lubricant recommended is: ";
        public string TextCap201 = " Gallons";
        public string TextCap202 = " Gallons or ";
        public string TextCap203 = " Quarts";
        public string TextCap204 = " Liters";
        /// <summary>
        /// The paragraph is split into lines that each start with two spaces. The lines carry no
        /// line breaks of their own, so each is placed on its own line by whatever builds the
        /// output.
        /// </summary>
        public string TextCap205 = "  This quantity is a starting point for an average pull.  It should be ";
        public string TextCap205A = "  adjusted based on field experience and increased for complex or ";
        public string TextCap205B = "  difficult pulls with some or all of the following:";
        /// <summary>
        /// All three entries come from resources that share one key stem with different suffixes.
        /// Each is read once, when the object is built.
        /// </summary>
        public string TextCap206 = PullPlanner.Properties.Resources._Additional_lubricant_in_recom;
        public string TextCap207 = PullPlanner.Properties.Resources._Additional_lubricant_in_recom1;
        public string TextCap208 = PullPlanner.Properties.Resources._Additional_lubricant_in_recom0;
        public string TextCap209 = "     Difficult pulling environment (heat, water, etc.)";
        public string MenuCap112 = "Print Diagram (Black and White)";
        public string MenuCap114 = "Change Scale";
        public string MenuCap115 = "Logic Check";
        public string MenuCap116 = "Changing Scale Help";
        public string MenuCap117 = "Logic Check Help";
        public string MenuCap118 = "Printing Help";
        public string MenuCap119 = "&Exit Logic Check";
        public string LblCap87 = "Not to Exact Scale";
        public string LblCap90 = "Reposition Labels by Drag/Drop if Necessary for Printing";
        public string MsgCap247 = "Scale Change";
        /// <summary>
        /// The scale bounds are split across two messages: above 0.50 in MsgCap248 and below 2.00
        /// in MsgCap250. InptCap50 sets 1.00 as the default, so for example 1.50 enlarges the
        /// drawing and 0.75 shrinks it, within the two-decimal limit it states.
        /// </summary>
        public string MsgCap248 = "Scalar must be a number > 0.50.";
        public string MsgCap249 = "Input Scale";
        public string MsgCap250 = "Scalar must be a number < 2.00.";
        public string TextCap338 = "Logic Check";
        public string TextCap339 = "Segment ";
        public string TextCap340 = "Comments: ";
        /// <summary>
        /// Logic check comments each begin with three spaces so they indent under a "Segment "
        /// line. TextCap348A, "   OK", is the same width of indent for the no-issue case.
        /// </summary>
        public string TextCap341 = "   Expect a vertical concave down bend to follow an 'up' section.";
        public string TextCap342 = "   Expect a vertical concave up bend to follow a 'down' section.";
        public string TextCap343 = "   Expect an 'up' direction through this vertical concave down bend.";
        public string TextCap344 = "   Expect a 'down' direction through this vertical concave up bend.";
        public string TextCap345 = "   Expect a 'down' direction through this vertical concave down bend.";
        public string TextCap346 = "   Expect an 'up' direction through this vertical concave up bend.";
        public string TextCap347 = "   Expect an 'up' direction on this straight section based on last section.";
        public string TextCap348 = "   Straight section angle too large based on last section.";
        public string TextCap348A = "   OK";
        public string InptCap50 = "Input the new scale below.  The default drawing is defined as a '1.00' scale.  If you want to enlarge the drawing use a number between 1.00 and 1.99.  If want to make it smaller, use number between 0.50 and 1.00.  Limit inputs to two decimal places.";
      

        /// <summary>
        /// Error titles and bodies are separate fields. For example, MsgCap147 is the body and
        /// MsgCap148 the title for a type mismatch, and MsgCap149 and MsgCap150 pair the same way
        /// for end of file.
        /// </summary>
        public string MsgCap146 = "Untrapped Error";
        public string MsgCap147 = "There is a type mismatch problem in the structure of this saved pull file. It cannot be retrieved.";
        public string MsgCap148 = "Type Mismatch Error";
        public string MsgCap148A = "File Not Found Error";
        public string MsgCap148B = "The file named";
        public string MsgCap148C = "could not be found.";
        public string MsgCap149 = "There is a end of file problem in the structure of this saved pull file. It cannot be retrieved.";
        public string MsgCap150 = "Input Past End Of File";
        /// <summary>
        /// MsgCap151 ends with an opening single quote and MsgCap152 begins with the closing one,
        /// so a path placed between them appears quoted.
        /// </summary>
        public string MsgCap151 = "The program could not find the drive or directory specified in '";
        public string MsgCap152 = "'. There was an error trying to access these.  Would you like to search for a valid cable data file?";
        public string MsgCap153 = "Drive/Directory Error";
        /// <summary>
        /// Four cable data file names are written in upper case here. MsgCap11 and MsgCap12 spell
        /// the English and KiloNewtons files with mixed case and in quotes, so the wording differs
        /// between messages.
        /// </summary>
        public string MsgCap154 = "The program has not been able to find the CABLE.DAT file.  Would you like to search for the file?";
        public string MsgCap154A = "The program has not been able to find the CABLET.DAT file.  Would you like to search for the file?";
        public string MsgCap155 = "The program has not been able to find the CABLEM.DAT file.  Would you like to search for the file?";
        public string MsgCap155A = "The program has not been able to find the CABLEMT.DAT file.  Would you like to search for the file?";
        public string MsgCap156 = "Do you wish to build a new cable data file?";
        /// <summary>
        /// MsgCap157 ends with "at " and MsgCap158 begins with a full stop, so a path placed
        /// between them ends the first sentence, as in "... located at C:\data\Cable.dat.  The file
        /// is corrupt ...".
        /// </summary>
        public string MsgCap157 = "There is a problem with the cable data file located at ";
        public string MsgCap158 = ".  The file is corrupt and will be deleted.  Would you like to build another cable data file?";
        public string MsgCap159 = "Corrupt Cable Data File";
        /// <summary>
        /// The iteration count of 1000 appears in both halves, MsgCap160 and MsgCap161. A changed
        /// count has to be reworded in both. MsgCap160 ends with "was " for the last COF value.
        /// </summary>
        public string MsgCap160 = "The back calculator has undergone 1000 iterations without arriving at a friction coefficient.  It may be in an infinite loop.  The last COF calculated was ";
        public string MsgCap161 = ".  Input \"yes\" if you want to try another 1000 or \"no\" to return to the column screen to change your input to avoid the error.";
        public string MsgCap162 = "Potential Calculation Loop";
        /// <summary>
        /// Ends with "segment " so the segment number at which calculation stopped can follow.
        /// </summary>
        public string MsgCap163 = "Your data has resulted in a calculation resulting in a number above 2,147,000,000.  This is above the calculation capability of this program.  The calculations cannot be completed past segment ";
        public string MsgCap164 = "Calculation Overflow";
        /// <summary>
        /// MsgCap165 ends with "#" for an error number, and MsgCap166 begins with a closing
        /// parenthesis. Whatever is placed between them has to supply the opening parenthesis for
        /// the text to balance.
        /// </summary>
        public string MsgCap165 = "There has been an untrapped error #";
        public string MsgCap166 = ") generated in ";
        public string MsgCap167 = "Please contact American Norterix with the details.  The program will try to bypass the error and continue execution after you acknowledge this message.";
        /// <summary>
        /// The text names the 'Locate Support Files' menu item, which matches MenuCap30C, and a
        /// directory name. If either changes, this sentence has to be updated by hand.
        /// </summary>
        public string MsgCap167A = "There has been a problem finding the 'help' or 'reference' files.  These are 'html' or 'pdf' files run by your default internet browser.  The files could not be found or could not be opened.  Use the drop-down 'Locate Support Files' on the File drop-down on the Main Menu to locate the files.  They are in a directory called 'PPHelp'.";
        public string MsgCap167B = "Help File Error";
    }
}
