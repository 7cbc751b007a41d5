/*
 * Builds hard-coded multiple-choice quiz data in memory and returns it as lists of DeThi objects.
 * Each DeThi can hold a list of CauHoi, and each CauHoi holds a list of DapAn options, each
 * flagged true or false through isTrue. Both static methods follow the same pattern: a few local
 * cursor variables are reset to fresh objects, filled field by field, and appended to the
 * enclosing list, moving from option to question to set. No fields or static state are kept, so
 * every call allocates a new object graph, and the two methods can be called in any order.
 * GetAllDeThi returns a short fill-in-the-blank English set plus two entries without questions,
 * while GetAllDeThi29 returns five server-administration sets, some of which flag more than one
 * correct option per question.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Declares no fields and only two public static methods, so no instance is needed and nothing is
/// carried from one call to the next. Callers get all their data from the return values.
/// </summary>
public class Data {
#region Methods

    /// <summary>
    /// Returns five list entries. The fully built English set is appended three times, followed by
    /// two entries that have only ID, Ten and Phu set. After the three Add calls, ds.Count is 3 and
    /// ds[0], ds[1] and ds[2] are the same object; the two later Add calls bring the count to 5.
    /// Only the first set receives questions, and each of its seven questions has exactly four
    /// options with a single isTrue flag set.
    /// </summary>
    public static List<DeThi>  GetAllDeThi(){
        // ds is the only object returned. Every DeThi, CauHoi and DapAn built below can be reached
        // through it, and none of them is stored anywhere else.
        List<DeThi> ds = new List<DeThi>();
        // These cursors are reused for every set, question and option. Each one is replaced by a
        // new instance before it is filled. That step keeps entries from sharing objects: filling
        // a cursor that still points at an appended object would overwrite data already placed in
        // a list.
        DeThi de = new DeThi();
        List<CauHoi> cauhois = new List<CauHoi>();
        CauHoi cauhoi = new CauHoi();
        List<DapAn> dapans = new List<DapAn>();
        DapAn dapan = new DapAn();

         // Creates the question list for the English set. It is attached to de only after all
         // seven questions have been added, so the list is complete before the set exposes it.
         cauhois = new List<CauHoi>();
                       
                        // ID is a string and nothing checks it for uniqueness. After the repeated
                        // Add calls further down, three entries of the returned list report ID
                        // "1", because they are the same object.
                        de = new DeThi();
                        de.ID = "1";
                        de.Ten = "Đề thi đại học tiếng anh 2013";
                        // Phu is one literal holding six segments separated by \n escapes, so the
                        // stored text contains five newline characters and spans six lines.
                        de.Phu = "abc\nabc\nabc\nabc\nabc\nabc" ;

                        // Each question starts from a new CauHoi. If this instance were reused,
                        // setting its fields would also change the question already placed in
                        // cauhois, and every entry in the list would end up pointing at the last
                        // question built.
                        cauhoi = new CauHoi();
                        cauhoi.ID = "1";
                        // Tran is assigned only for the first two questions of this set. Questions
                        // 3 to 7 never set it, so they keep whatever value a new CauHoi starts
                        // with.
                        cauhoi.Tran = "Tran cau 1";
                                   // Resetting dapans before each question means the next set of
                                   // options fills a different list from the one already handed to
                                   // the previous question. If this reset were skipped, options
                                   // from several questions would pile into a single list.
                                   dapans = new List<DapAn>();
        
                                   // The run of underscores marks the blank in the sentence, and
                                   // each of the four options below is a candidate word for it.
                                   cauhoi.NoiDung = "We love HANOI, ___________ in the spring.";

                                   // Options are appended in list order: mostly, most, especially,
                                   // specially. Exactly one has isTrue set, the third (index 2).
                                   // Across this set the correct index is 2, 3, 1, 3, 3, 1, 3 for
                                   // questions 1 to 7, so the answer's position has to be read
                                   // from the flag rather than assumed.
                                   dapan = new DapAn();
                                   dapan.NoiDung = "mostly";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "most";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "especially";
                                   dapan.isTrue = true;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "specially";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);
                                   // The finished option list is attached only after all four
                                   // options are in it, so the question is complete before it is
                                   // appended to cauhois.
                                   cauhoi.DapAn = dapans;
 
                                   cauhois.Add(cauhoi);
        // The second question repeats the same sequence: new CauHoi, new option list, four
        // options, attach, append. Its correct option is the last one, at index 3.
        cauhoi = new CauHoi();
        cauhoi.ID = "2";
        cauhoi.Tran = "Tran cau 1";
                                   dapans = new List<DapAn>();
                                   // Unlike the first sentence, this prompt ends at the blank and
                                   // has no closing punctuation. The text is stored exactly as
                                   // written.
                                   cauhoi.NoiDung = "Are you looking for anything in ___________";

                                   // Four options; only the fourth, particular, is flagged true.
                                   // The three earlier options all carry false.
                                   dapan = new DapAn();
                                   dapan.NoiDung = "special";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "detail";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "peculiar";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "particular";
                                   dapan.isTrue = true;
                                   dapans.Add(dapan);
                                   cauhoi.DapAn = dapans;
        
                                   cauhois.Add(cauhoi);

        // The third question sets no Tran, so from here on only ID, NoiDung and DapAn are filled.
        cauhoi = new CauHoi();
        cauhoi.ID = "3";
                                   dapans = new List<DapAn>();
                                   cauhoi.NoiDung = "Dress ___________ when you go for an interview. Don’t wear your Jeans.";

                                   // The correct option sits at index 1 (nicely). The other three
                                   // options, including nice at index 0, are false.
                                   dapan = new DapAn();
                                   dapan.NoiDung = "nice";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "nicely";
                                   dapan.isTrue = true;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "smart";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "newly";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);
                                   cauhoi.DapAn = dapans;
         
                                   cauhois.Add(cauhoi);

        // Question 4 of the English set. The same sentence and option list appear again as
        // question 4 of the fourth set in GetAllDeThi29, but those are separate objects built by a
        // separate method.
        cauhoi = new CauHoi();
        cauhoi.ID = "4";
                                   dapans = new List<DapAn>();
                                   cauhoi.NoiDung = "Mexico is the most popular vacation ___________ for people from The United States.";

                                   // One flag out of four; destination at index 3 is the correct
                                   // option.
                                   dapan = new DapAn();
                                   dapan.NoiDung = "target";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "connection";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "departure";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "destination";
                                   dapan.isTrue = true;
                                   dapans.Add(dapan);
                                   cauhoi.DapAn = dapans;
    
                                   cauhois.Add(cauhoi);

        // The correct option, recollection, is at index 3. Memory and recall are present only as
        // false options.
        cauhoi = new CauHoi();
        cauhoi.ID = "5";
                                   dapans = new List<DapAn>();
                                   cauhoi.NoiDung = "To the best of my ___________ , he married an Irish girl";

                                   dapan = new DapAn();
                                   dapan.NoiDung = "retention";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "recall";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "memory";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "recollection";
                                   dapan.isTrue = true;
                                   dapans.Add(dapan);
                                   cauhoi.DapAn = dapans;
           
                                   cauhois.Add(cauhoi);

        // Here the correct option is usually, at index 1, between seldom and rarely.
        cauhoi = new CauHoi();
        cauhoi.ID = "6";
                                   dapans = new List<DapAn>();
                                   cauhoi.NoiDung = "Every Sunday we ___________ go walking in the park.";

                                   dapan = new DapAn();
                                   dapan.NoiDung = "seldom";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "usually";
                                   dapan.isTrue = true;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "rarely";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);

                                   dapan = new DapAn();
                                   dapan.NoiDung = "never";
                                   dapan.isTrue = false;
                                   dapans.Add(dapan);
                                   cauhoi.DapAn = dapans;
                                                
                                   cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "7";
        dapans = new List<DapAn>();
        // The apostrophe in We’ll is a typographic character, not the ASCII single quote, so any
        // exact string comparison against text typed with an ASCII apostrophe will not match.
        cauhoi.NoiDung = "We’ll play tennis and ___________ we’ll have lunch.";

        // This is the last question of the English set, with seven in total. Its correct option is
        // then, at index 3.
        dapan = new DapAn();
        dapan.NoiDung = "so";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "after";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "immediately";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "then";
        dapan.isTrue = true;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;


        // After this Add, cauhois holds seven questions with IDs "1" to "7", each carrying its own
        // four-option list.
        cauhois.Add(cauhoi);
                       
                        // The question list is attached to the set once, after it is complete.
                        // cauhois is not reassigned later in this method, so this set is the only
                        // one that receives questions.
                        de.CauHoi = cauhois;


                        // The same de is appended three times with no new instance created in
                        // between, so the three entries are one object. A change made to the
                        // fields of any of them shows through all three. ds.Count is 1 after this
                        // call and 3 after the next two.
                        ds.Add(de);

                        ds.Add(de);

                        ds.Add(de);

                         // A new DeThi is created before the fourth entry so that filling it does
                         // not alter the three references already held in ds.
                         de = new DeThi();
                        de.ID = "2";
                        // This Ten holds \n escapes, so the title spans three lines; Phu on the
                        // next line also spans three.
                        de.Ten = "Dasd\ndasdadsdasdf\nadsfadsfadsf";
                        de.Phu = "asdfadsf\nadsadsasdasd\nDASDF" ;
                        


                        // This entry never gets a CauHoi assignment, so its question list keeps
                        // whatever value a new DeThi starts with. Code that reads questions from
                        // every entry has to cope with that value. ds.Count becomes 4.
                        ds.Add(de);

                         // The fifth entry is again a new instance, built with only ID, Ten and
                         // Phu, just like the fourth.
                         de = new DeThi();
                        de.ID = "3";
                        de.Ten = "adsfasdfadsf\nafadsf";
                        de.Phu = "asdfasdfcxv\nzcxvzcxv" ;
                        


                        // The last Add brings ds.Count to 5: three references to the English set
                        // followed by two distinct entries without questions.
                        ds.Add(de);
        // Nothing is cached. The next call rebuilds every object, so a caller that changes the
        // returned graph does not affect later calls.
        return ds;
    }
    /// <summary>
    /// Returns five distinct DeThi objects with IDs "1" to "5", each with its own question list.
    /// The question counts are 7, 7, 7, 8 and 8, for 37 in total. Option counts range from four to
    /// eight, and several questions flag more than one option with isTrue. Sets 4 and 5 each open
    /// with a case-study question that has text but no options assigned. Neither Phu nor Tran is
    /// set anywhere in this method.
    /// </summary>
    public static List<DeThi>  GetAllDeThi29(){
        // Uses the same cursor setup as GetAllDeThi. Only ds leaves the method; the other locals
        // are overwritten for each set, question and option.
        List<DeThi> ds = new List<DeThi>();
        DeThi de = new DeThi();
        List<CauHoi> cauhois = new List<CauHoi>();
        CauHoi cauhoi = new CauHoi();
        List<DapAn> dapans = new List<DapAn>();
        DapAn dapan = new DapAn();

         // Each of the five sets starts by replacing cauhois, so no two sets share a question
         // list. Without this reset, the second set's questions would be appended to the first
         // set's list, which is already attached to the first DeThi.
         cauhois = new List<CauHoi>();                       
        de = new DeThi();
        de.ID = "1";
        // This method assigns only ID, Ten and CauHoi on each DeThi. Phu keeps the DeThi default
        // in all five sets.
        de.Ten = "Installing and Configuring Windows Server 2012";

        cauhoi = new CauHoi();
        cauhoi.ID = "1";
        dapans = new List<DapAn>();
        // The prompt is a single expression of string literals joined with +. A pair of \n escapes
        // marks each paragraph break, and the trailing \n ends the question line, so the stored
        // text has four paragraphs.
        cauhoi.NoiDung = "You work as an administrator at ABC.com. The ABC.com network consists of a single domain named ABC.com. All servers on the ABC.com network have Windows Server 2012 installed.\n\n"
                         +"ABC.com has a server, named ABC-SR07, which has two physical disks installed. The C: drive hosts the boot partition, while the D: drive is not being used. Both disks are online. \n\n"
                         +"You have received instructions to create a virtual machine on ABC-SR07. Subsequent to creating the virtual machine, you have to connect the D: drive to the virtual machine.\n\n"
                         +"Which of the following is TRUE with regards to connecting a physical disk to a virtual machine?\n";

        // The correct option comes first (index 0); the remaining three are false.
        dapan = new DapAn();
        dapan.NoiDung = "The physical disk should not be online";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "The physical disk should be uninstalled and re-installed.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "The physical disk should be configured as a striped disk.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "The physical disk should be configured as a mirrored disk.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;

        cauhois.Add(cauhoi);
        
        cauhoi = new CauHoi();
        cauhoi.ID = "2";
        dapans = new List<DapAn>();
        // The prompt says to choose all that apply, and the data matches: two of the four options
        // below are flagged, at indices 1 and 3. Because of this, a single correct index cannot
        // represent this question; all the isTrue flags have to be read.
        cauhoi.NoiDung = "You work as a senior administrator at ABC.com. The ABC.com network consists of a single domain named ABC.com. All servers on the ABC.com network have Windows Server 2012 installed."
                         +"\n\nYou are running a training exercise for junior administrators. You are currently discussing the new VHD format called VHDX.\n\nWhich of the following is TRUE with regards to VHDX? (Choose all that apply.)\n";

        dapan = new DapAn();
        // This option and the next differ only in GB versus TB, and only the TB one is flagged
        // true. Any trimming or editing of the option text must keep that difference.
        dapan.NoiDung = "It supports virtual hard disk storage capacity of up to 64 GB.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "It supports virtual hard disk storage capacity of up to 64 TB.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "It does not provide protection against data corruption during power failures.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "It has the ability to store custom metadata about the file that the user might want to record.";
        dapan.isTrue = true;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "3";
        dapans = new List<DapAn>();
        // The prompt is split across three literals, with one split falling in the middle of a
        // sentence. The + operator only concatenates, so the split points add no spaces or breaks.
        cauhoi.NoiDung = "You work as a senior administrator at ABC.com. The ABC.com network consists of a single domain named ABC.com. All servers on the ABC.com network have Windows Server 2012 installed, and all workstations have Windows 8 installed"
                         +".\n\nYou are running a training exercise for junior administrators. You are currently discussing a Windows PowerShell cmdlet that activates previously de-activated firewall rules.\n\nWhich of "
                         +"the following is the cmdlet being discussed?\n";

        dapan = new DapAn();
        // The correct cmdlet is at index 1. The other three options name similar cmdlets and are
        // all false.
        dapan.NoiDung = "Set-NetFirewallRule";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Enable-NetFirewallRule";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Set-NetIPsecRule";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Enable-NetIPsecRule";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "4";
        dapans = new List<DapAn>();
        // This is another multi-select prompt: the options at indices 0 and 2 are true, and those
        // at 1 and 3 are false.
        cauhoi.NoiDung = "You work as a senior administrator at ABC.com. The ABC.com network consists of a single domain named ABC.com. All servers on the ABC.com network have Windows Server 2012 installed, and all workstations have Windows 8 installed"
                         +".\n\nYou are running a training exercise for junior administrators. You are currently discussing the Always Offline Mode.\n\nWhich of the following is TRUE with regards to the Always Offline Mode? (Choose all that apply.)\n";

        dapan = new DapAn();
        dapan.NoiDung = "It allows for swifter access to cached files and redirected folders.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "To enable Always Offline Mode, you have to satisfy the forest and domain functional-level requirements, as well as schema requirements.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "It allows for lower bandwidth usage due to users are always working offline.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "To enable Always Offline Mode, you must have workstations running Windows 7 or Windows Server 2008 R2.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "5";
        dapans = new List<DapAn>();
        // The three literals join into a prompt with three paragraphs. The correct option is
        // first, at index 0.
        cauhoi.NoiDung = "You work as an administrator at ABC.com. The ABC.com network consists of a single domain named ABC.com. All servers on the ABC.com network have Windows Server 2008 R2 installed. Some of ABC.com’s workstations have "
                       +"Windows 7 installed, while the rest have Windows 8 installed.\n\nAfter installing a new Windows Server 2012 computer in the ABC.com domain, you configure it to run the File and Storage Services server role. You are instructed to create a shared folder on "
                       +"the new server, and configure the use of Previous Versions for restoring files located in the shared folder.\n\nWhich of the following actions should you take?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should consider configuring the Shadow Copies settings on the new server.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider configuring the Snapshot settings on the new server.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider configuring the Background Copy settings on the new server.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider configuring the Permission settings on the new server.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "6";
        dapans = new List<DapAn>();
        // Six options with two flagged, at indices 0 and 4. This is the first question in the
        // method with more than four options, so the option count per question must not be treated
        // as fixed.
        cauhoi.NoiDung = "You work as a senior administrator at ABC.com. The ABC.com network consists of a single domain named ABC.com. All servers on the ABC.com network have Windows Server 2012 installed.\n\nYou are running a training exercise"
                       +" for junior administrators. You are currently discussing printer pooling.\n\nWhich of the following is TRUE with regards to printer pooling? (Choose all that apply.)\n";

        dapan = new DapAn();
        dapan.NoiDung = "Printers in a pool must be of the same model, and use the same printer driver.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Each printer in the pool must have a different printer driver.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Printer ports used in the pool must be of the same type.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "The types of printer ports used in the pool must be mixed.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Pooled printers appear to workstations as a single printer.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "A minimum of three printers are required to configure a printer pool.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "7";
        dapans = new List<DapAn>();
        // The $ in the share name is an ordinary character inside a regular, non-interpolated
        // literal, so it needs no escaping and is stored as written.
        cauhoi.NoiDung = "You work as an administrator at ABC.com. The ABC.com network consists of a single domain named ABC.com. All servers on the ABC.com network have Windows Server 2012 installed.\n\nABC.com has a server, named ABC-SR13. "
                       +"ABC-SR13 hosts a shared folder, named ABCShare, which has been shared as ABCShare$.\n\nWhich of the following is TRUE with regards to sharing the folder in this manner?\n";

        // The correct option is at index 1. This question closes the first set, which ends with
        // seven questions.
        dapan = new DapAn();
        dapan.NoiDung = "It allows all users to view ABCShare when browsing the network.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "It prevents users from viewing ABCShare when browsing the network.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "It only allows ABC-SR13’s users to view ABCShare.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "It removes the permissions configured for ABCShare.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        // The first set's question list is attached only after its seventh question has been
        // added.
        de.CauHoi = cauhois;

        // ds.Count is now 1. The next step replaces cauhois and de, so the object just added stays
        // unchanged.
        ds.Add(de);


         // A new question list for the second set, for the same reason as the first: without it,
         // this set's questions would join the first set's list.
         cauhois = new List<CauHoi>();
        
        de = new DeThi();
        de.ID = "2";
        de.Ten = "Administering Windows Server 2012";

        cauhoi = new CauHoi();
        cauhoi.ID = "1";
        dapans = new List<DapAn>();
        // Four literals make up this prompt. The correct option is at index 1, the length matching
        // the first value named in the prompt.
        cauhoi.NoiDung = "You work as the network administrator for a Microsoft Windows Server 2008 domain named ABC.com. ABC.com has a Development division which utilizes two organizational units (OU) named DevelopUsers and DevelopComputers for user and computer account "
                       +"storage. The Development division user and computer accounts are configured as members of global security groups named DevUsers and DevComputers.\n\nDuring the course of the week you configure two Password Settings objects for Development division members named CredSettings01 and CredSettings02."
                       +" You additionally configure a minimum password length of 10 for CredSettings01 and 9 for CredSettings02. ABC.com wants you to determine the required password length minimum for Development division users.\n\nWhat minimum password length should be configured for CredSettings01 applied to "
                       +"DevUsers?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should configure the minimum password length to 9.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should configure the minimum password length to 10.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should configure the minimum password length to 5.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should configure the minimum password length to 4.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "2";
        dapans = new List<DapAn>();
        // The 80% here is plain literal text and no formatting call touches it. The correct option
        // is at index 2.
        cauhoi.NoiDung = "You are hired by ABC.com to administrate a Microsoft Windows Server 2012 domain named ABC.com. ABC.com utilizes a computer named ABC-DC01 which hosts the File Server Resource Manager role service. A pre-configured quota "
                       +"threshold has been configured to send an email alert when 80% of the quota has been used.\n\nDuring the course of the week ABC.com instructs you to configure e-mail notification to your account to occur in event of the threshold being "
                       +"exceeded.\n\nWhich action ensures e-mail notification would be utilized?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should consider creation of a Data Collector Set (DCS).";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider configuring Windows Resource Monitor.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider configuring File Server Resource Manager Options.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider creating a quota template.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "3";
        dapans = new List<DapAn>();
        // A single flag at index 1. The three other options name neighbouring auditing categories
        // and are false.
        cauhoi.NoiDung = "You are hired by ABC.com to administrate a Microsoft Windows Server 2012 domain named ABC.com. ABC.com utilizes an organizational unit (OU) named FileServ for housing all File Server computer accounts in the domain.\n\nYou "
                       +"need to be able to track access files on the File servers.\n\nWhich of the following actions should you consider?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should consider configuring the Account Logon auditing category.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider configuring the Object Access auditing category.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider configuring the Global Object Access Auditing category.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider configuring the Directory Service Access auditing category.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "4";
        dapans = new List<DapAn>();
        // Four literals form a prompt that contains two question paragraphs. The correct option is
        // the first (index 0).
        cauhoi.NoiDung = "You are hired by ABC.com to administrate a Microsoft Windows Server 2012 domain named ABC.com. ABC.com utilizes a computer named ABC-DC01 which hosts the DNS service and File Server Resource Manager role service.\n\n"
                       +"ABC.com Development division members utilize a folder named DevShare for storage purposes. You are required to configure a notification solution that is triggered by Development division members saving image and word documents to DevShare."
                       +"\n\nWhich of the actions ensure the notification solution utilizes e-mail?\n\nDuring the course of the day you receive instruction to configure e-mail notification if Development division members save image files to DevShare.\n\nWhich of"
                       +" the following should be configured on ABC-DC01?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should consider configuring a file group.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider configuring a file screen template.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider configuring Quota Management.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider configuring File Management Tasks.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "5";
        dapans = new List<DapAn>();
        // Eight options, the largest count in either method. Only index 3 is flagged, so one
        // question can hold twice as many options as most others.
        cauhoi.NoiDung = "You are hired by ABC.com to administrate a Microsoft Windows Server 2012 domain named ABC.com. ABC.com domain controllers run Microsoft Windows Server 2012 and client computers run Microsoft Windows 8.\n\nHard disk information is secured "
                       +"using BitLocker Drive Encryption (Bitlocker). ABC.com wants a solution implemented using the minimum server features and roles to support the Network Unlock feature.\n\nWhich of the following servers hould be utilized for the feature?\n";

        dapan = new DapAn();
        dapan.NoiDung = "A Domain Controller";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "A DHCP server";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "A DNS Server";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = " A Windows Deployment Server";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "An Application Server";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "A Web Server";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "A File and Print Server";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "A Windows Server Update Services server";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "6";
        dapans = new List<DapAn>();
        // The correct option is at index 1, the schedule change. The other three options are
        // false.
        cauhoi.NoiDung = "You are hired by ABC.com to administrate a Microsoft Windows Server 2012 domain named ABC.com. ABC.com utilizes two computer named ABC-DC01 and ABC-DC02. ABC-DC01 host the DHCP, DFS Namespace and DFS replication roles and ABC-DC02"
                       +" hosts the NPS, DNS, DFS Namespace and DFS Replication roles.\n\nABC-DC01 and ABC-DC02 are members of a DFS Replication group KingReplica. You are required to reduce network bandwidth utilized by the replication process.\n\nWhich of the actions "
                       +"would decrease utilized bandwidth over a low-speed WAN connection?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should consider modifying the Quota Size of Staging Folder and Conflict and Deleted Folder.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider modifying the schedule for the replication group.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider modifying the replication filters.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider modifying the replication topology.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

       

        cauhoi = new CauHoi();
        cauhoi.ID = "7";
        dapans = new List<DapAn>();
        // Six options with three flagged, at indices 2, 3 and 4, the most correct options of any
        // question in this file. The false options at 0, 1 and 5 mirror the true ones with the
        // opposite setting.
        cauhoi.NoiDung = "You are hired by ABC.com to administrate a Microsoft Windows Server 2012 domain named ABC.com. ABC.com utilizes several administrative templates via Group Policy.\n\nYou must provide a solution for reviewing active and"
                       +" inactive Group Policy settings containing comments.\n\nWhich action can be utilized to filter out of scope Group Policy Objects to view only settings to be removed from registry? (Choose all that apply)\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should configure the Configured Filter Options to No.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should configure the Commented Filter Options to No.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should configure the Managed Filter Options to Yes.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should configure the Commented Filter Options to Yes.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should configure the Configured Filter Options to Any.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should configure the Managed Filter Options to Any.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        // The second set is complete with seven questions; its list is attached here, and ds.Count
        // becomes 2 on the next line.
        de.CauHoi = cauhois;

        ds.Add(de);



         // The third set starts with fresh cursors, so its list and DeThi are independent of the
         // two sets already in ds.
         cauhois = new List<CauHoi>();
                       
        de = new DeThi();
        de.ID = "3";
        de.Ten = "Configuring Advanced Windows Server 2012 Services";

        cauhoi = new CauHoi();
        cauhoi.ID = "1";
        dapans = new List<DapAn>();
        // Multi-select prompt with two true options, at indices 0 and 2. The options at 1 and 3
        // are false.
        cauhoi.NoiDung = "You are employed as a network administrator at ABC.com. ABC.com has an Active Directory domain named ABC.com. All servers on the ABC.com network have Windows Server 2012 installed.\n\n"
                       +"ABC.com has a server, named ABC-SR07, which is configured as a DHCP server. You have created a superscope on ABC-SR07.\n\nWhich of the following describes a reason for creating a superscope? (Choose all that apply.)\n";

        dapan = new DapAn();
        dapan.NoiDung = "To support DHCP clients on a single physical network segment where multiple logical IP networks are used.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "To allow for the sending of network traffic to a group of endpointsdestination hosts.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "To support remote DHCP clients located on the far side of DHCP and BOOTP relay agents.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "To provide fault tolerance.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "2";
        dapans = new List<DapAn>();
        // The correct option is the last one (index 3). The other three describe zone operations
        // and are all false.
        cauhoi.NoiDung = "You are employed as a network administrator at ABC.com. ABC.com has an Active Directory domain named ABC.com. All servers, including domain controllers, on the ABC.com network have Windows Server 2012 installed."
                         +"\n\nABC.com has a domain controller, named ABC-DC01, which is configured as a DNS server. You are planning to unsign the ABC.com zone.\n\nWhy should you unsign the zone?\n";

        dapan = new DapAn();
        dapan.NoiDung = "To remove the zone.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "To add a new primary zone.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "To create an Active Directory-integrated zone.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "To change the current zone type.";
        dapan.isTrue = true;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "3";
        dapans = new List<DapAn>();
        // The prompt joins four literals across three paragraphs. The correct option is at index
        // 1.
        cauhoi.NoiDung = "You are employed as a network administrator at ABC.com. ABC.com has an Active Directory domain named ABC.com. All servers on the ABC.com network have Windows Server 2012 installed.\n\nABC.com has a server named ABC-SR01, "
                       +"which hosts the IP Address Management (IPAM) Server feature. ABC.com also has a server, named ABC-SR02, which is configured as a DHCP server.\n\n"
                       +"You have been instructed to make sure that a user, named Mia Hamm, who belongs to the IPAM Users group on ABC-SR01, has the ability to modify the DHCP scopes on ABC-SR02 by making use of use IPAM. You want to achieve this without "
                       +"assigning Mia Hamm any unnecessary permissions.\n\nWhich of the following actions should you take?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should consider making Mia Hamm a member of the IPAM Administrators group on ABC- SR02.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider making Mia Hamm a member of the DHCP Administrators group on ABC- SR02.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider making Mia Hamm a member of the Local Administrators group on ABC- SR02.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider making Mia Hamm a member of the Domain Administrators group.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "4";
        dapans = new List<DapAn>();
        // A single flag at index 3. Options 0 to 2 describe other rule properties and are false.
        cauhoi.NoiDung = "You are employed as a senior network administrator at ABC.com. ABC.com has an Active Directory domain named ABC.com. All servers on the ABC.com network have Windows Server 2012 installed.\n\n"
                       +"You are currently running a training exercise for junior network administrators. You are discussing the DNSSEC NRPT rule property.\n\nWhich of the following describes the purpose of this rule property?\n";

        dapan = new DapAn();
        dapan.NoiDung = "It is used to indicate whether the DNS client should check for DNSSEC validation in the response.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "It is used to indicate DNSSEC must be used to protect DNS traffic for queries belonging to the namespace.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "It is used to whether DNS connections over DNSSEC will use encryption.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "It is used to indicate the namespace to which the policy applies.";
        dapan.isTrue = true;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "5";
        dapans = new List<DapAn>();
        // Four literals with three paragraph breaks. The correct option is at index 3, the negated
        // form of option 0.
        cauhoi.NoiDung = "You work as an administrator at ABC.com. The ABC.com network consists of a single domain named ABC.com. All servers on the ABC.com network have Windows Server 2012 installed.\n\n"
                       +"ABC.com has a server, named ABC-SR07, which has the AD DS, DHCP, and DNS server roles installed. ABC.com also has a server, named ABC-SR08, which has the DHCP, and Remote Access server roles installed. You have configured a "
                       +"server, which has the File and Storage Services server role installed, to automatically acquire an IP address. The server is named ABC- SR09.\n\n"
                       +"You then create a filter on ABC-SR07.\n\nWhich of the following is a reason for this configuration?\n";

        dapan = new DapAn();
        dapan.NoiDung = "To make sure that ABC-SR07 issues ABC-SR09 an IP address.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "To make sure that ABC-SR09 acquires a constant IP address from ABC-SR08 only.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "To make sure that ABC-SR09 is configured with a static IP address.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "To make sure that ABC-SR07 does not issue ABC-SR09 an IP address.";
        dapan.isTrue = true;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "6";
        dapans = new List<DapAn>();
        // The correct option is at index 1; the remaining three options name other groups and are
        // false.
        cauhoi.NoiDung = "You work as an administrator at ABC.com. The ABC.com network consists of a single domain named ABC.com. All servers on the ABC.com network have Windows Server 2012 installed.\n\nABC.com has two servers, named "
                       +"ABC-SR13 and ABC-SR14, which has been configured to run the IP Address Management (IPAM) Server feature. A user, named Andy Reid, has been included in the IPAM administrators group on both servers.\n\nAndy Reid is, however, "
                       +"unable to make use of Server Manager on ABC-SR13 to administer IPAM on ABC-SR14.\n\nYou have been instructed to make sure that Andy Reid is able to perform this task, without allowing him unnecessary permissions.\n\n"
                       +"Which of the following actions should you take?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should consider making Andy Reid a member of the Global Administrators group.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider making Andy Reid a member of the WinRM Remote WM1 Users group on ABC-SR14.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider making Andy Reid a member of the Local Administrators group on ABC- SR14.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider making Andy Reid a member of the Domain Users group on ABC-SR14.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "7";
        dapans = new List<DapAn>();
        // Last question of the third set. The correct option is at index 3, and the option at
        // index 0 differs from it only in the object type named.
        cauhoi.NoiDung = "You are employed as a network administrator at ABC.com. ABC.com has two Active Directory forests, named uk.ABC.com and us.ABC.com. All servers on the ABC.com network have Windows Server 2012 installed."
                       +"\n\nA one-way forest trust has been configured from the us.ABC.com and the uk.ABC.com forests. A server, named ABC-SR13, in the us.ABC.com forest hosts a shared folder. This shared folder needs to be accessed by a user, named Mia Hamm."
                       +"\n\nYou have confirmed that the Read permission has been granted to the Authenticated Users group. You now need to make sure that Mia Hamm has access to the shared folder.\n\nWhich of the following actions should you take?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should consider altering the permissions for ABC-SR’s user object in Active Directory.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider adding Mia Hamm’s user account to the Globl Administrators group.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider granting Mia Hamm’s user account the necessary permissions.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider altering the permissions for ABC-SR’s computer object in Active Directory.";
        dapan.isTrue = true;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        
       cauhois.Add(cauhoi);

        // Set three ends with seven questions; once the next line runs, ds.Count is 3.
        de.CauHoi = cauhois;

        ds.Add(de);




        // The fourth set has eight questions instead of seven. Its first question is a case study
        // with no option list.
        cauhois = new List<CauHoi>();
                       
        de = new DeThi();
        de.ID = "4";
        de.Ten = "Designing and Implementing a Server Infrastructure";

        cauhoi = new CauHoi();
        cauhoi.ID = "1";
        dapans = new List<DapAn>();
        // This first question holds only the case-study text, joined from twelve literals.
        // cauhoi.DapAn is never assigned for it, so it keeps the CauHoi default, and code that
        // walks options must allow for a question with none attached.
        cauhoi.NoiDung = "Topic 1, Leyburn Investments\n\nMicrosoft 70-413 Exam\n\nCompany Background\n\nLeyburn Investments is a global financial services company. The company has 5,100 employees based in offices in New York, London, Rome and Madrid.\n\n"
                         +"The New York office is the corporate headquarters. The New York office has 3000 employees. The London, Rome and Madrid offices each have 700 employees.\n\nExisting Environment\n\nExisting Active Directory Environment\n\n"
                         +"The network consists of a single Active Directory forest named LeyburnInv.com. The New York office contains the LeyburnInv.com root domain. The London, Rome and Madrid offices have domains named London.LeyburnInv.com, "
                         +"Rome.LeyburnInv.com and Madrid.LeyburnInv.com respectively.\n\nAll four domains have domain controllers running Windows Server 2008 R2. All domain controllers are configured as DNS Servers. The forest functional level of the"
                         +" LeyburnInv.com forest is Windows Server 2008.\n\nNetwork Infrastructure\n\nEach of the four offices has a high speed Internet connection. All four offices have VPN connections to the other offices.\n\nEach office "
                         +"includes the following servers:\n\n- Two physical Windows Server 2008 R2 domain controllers. - One physical Windows Server 2008 R2 DHCP server.\n\n- Four physical Windows Server 2008 R2 file servers.\n\nBusiness Requirements "
                         +"Planned Changes\n\n- The Rome and Madrid offices will be closed.\n\n- Active Directory user accounts, computer accounts and Group Policy Objects (GPOs) from the Rome.LeyburnInv.com domain will be moved to the "
                         +"London.LeyburnInv.com domain and the Rome.LeyburnInv.com domain will be decommissioned.\n\n- The Madrid office will be moved to Barcelona. The Madrid.LeyburnInv.com domain will be renamed to Barcelona.LeyburnInv.com.\n\n"
                         +"- A Windows Server IP Address Management (IPAM) server will be deployed in each office.\n\n- Ten new Windows Server 2012 Hyper-V host servers will be deployed to the New York, London and Barcelona offices.\n\n- Active Directory "
                         +"Recycle Bin will be enabled in each domain.\n\n- Start Menu and Desktop folder redirection will be enabled in the Barcelona office.\n\nTechnical Requirements\n\nLeyburn Investments has the following technical requirements:\n\n"
                         +"- Allow for software installation using disk imaging or virtual machine cloning - Reduce the number of physical servers by using virtualization.\n\n- Upgrade servers to Windows Server 2012.\n\n- Implement a central solution for"
                         +" managing virtual machines.\n\n- Deploy virtual domain controllers using virtual machine cloning.\n\n- Distribute virtual machines between Hyper-V hosts automatically according to server load.\n";
        // Appended straight after its text with no option step in between. This is the only
        // pattern in the set where a question skips attaching a list.
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "2";
        dapans = new List<DapAn>();
        // Five options with one flag, at index 3. The option counts in this set are 0, 5, 4, 4, 4,
        // 6, 5 and 4.
        cauhoi.NoiDung = "You need to enable the deployment of domain controllers using virtual machine cloning.\n\nWhich of the following would need to be done first?";

        dapan = new DapAn();
        dapan.NoiDung = "The domain controller running the Schema Master role needs to be upgraded to Windows Server 2012.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "The domain controller running the Domain Naming Master role needs to be upgraded to Windows Server 2012.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "All domain controllers running the Infrastructure Master role need to be upgraded to Windows Server 2012.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "All domain controllers running the PDC Emulator role need to be upgraded to Windows Server 2012.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "The functional level of the forest needs to be raised to Windows Server 2012.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "3";
        dapans = new List<DapAn>();
        // The correct option is at index 1. Index 0 repeats the first option of the previous
        // question but is false here as well.
        cauhoi.NoiDung = "You need to enable Active Directory Recycle Bin in the domains.\n\nWhich of the following would need to be done first?\n";

        dapan = new DapAn();
        dapan.NoiDung = "The domain controller running the Schema Master role needs to be upgraded to Windows Server 2012.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "The functional level of the forest needs to be raised to Windows Server 2008 R2 or later.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "All domain controllers need to be upgraded to Windows Server 2012.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "All domain controllers running the Infrastructure Master role need to be upgraded to Windows Server 2012.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "4";
        dapans = new List<DapAn>();
        cauhoi.NoiDung = "Mexico is the most popular vacation ___________ for people from The United States.";

        dapan = new DapAn();
        dapan.NoiDung = "target";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "connection";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "departure";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "destination";
        dapan.isTrue = true;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "5";
        dapans = new List<DapAn>();
        // The correct option is the last one, at index 3; the first three options name other
        // products and are false.
        cauhoi.NoiDung = "Which of the following technologies should you implement to meet the technical requirement of distributing virtual machines between Hyper-V hosts automatically according to server load?\n";

        dapan = new DapAn();
        dapan.NoiDung = "Windows Network Load Balancing.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Microsoft System Center 2012 Data Protection Manager (DPM).";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Microsoft Enterprise Desktop Virtualization (MED-V)";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Microsoft System Center 2012 Virtual Machine Manager (VMM).";
        dapan.isTrue = true;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "6";
        dapans = new List<DapAn>();
        // The prompt asks for two answers, and two of the six options are flagged, at indices 1
        // and 4.
        cauhoi.NoiDung = "You have created a Windows Server 2012 virtual machine configured as a domain controller.\n\nYou want to clone the virtual domain controller to create another virtual domain controller.\n\n"
                       +"Which two of the following steps should you perform first? (Choose two).\n";

        dapan = new DapAn();
        dapan.NoiDung = "Run the Install-ADDSDomainController PowerShell cmdlet.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Run the New-ADDCCloneConfigFile PowerShell cmdlet.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Run sysprep.exe /oobe.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Run dcpromo.exe /adv.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        // In a regular literal, \\ yields a single backslash, so the stored path has one
        // separator. A lone backslash before N would be an unrecognized escape and would not
        // build. The same applies to the next option.
        dapan.NoiDung = "Place a DCCloneConfig.xml file in the %Systemroot%\\NTDS folder.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Place an Unattend.xml file in the %Systemroot%\\SYSVOL folder.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "7";
        dapans = new List<DapAn>();
        // The two literals join into a prompt with three paragraphs. Five options, with only the
        // last (index 4) flagged true.
        cauhoi.NoiDung = "You want to migrate the physical Windows Server 2008 R2 DHCP servers to Windows Server 2012 virtual machines.\n\nYou plan to use the Windows Server Migration Tools cmdlets in Windows PowerShell to migrate "
                       +"the DHCP servers and minimize the risk of IP Address conflicts during the migration.\n\nWhich PowerShell cmdlet should you run first?\n";

        dapan = new DapAn();
        dapan.NoiDung = "Import-SmigServerSetting on the virtual machines.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Export-SmigServerSetting on the virtual machines.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Get-SmigServerFeature on the virtual machines.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Import-SmigServerSetting on the Physical servers.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Export-SmigServerSetting on the Physical servers.";
        dapan.isTrue = true;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "8";
        dapans = new List<DapAn>();
        // The correct option is at index 2. Its neighbours differ from it by only a few letters,
        // so the exact text matters when options are matched.
        cauhoi.NoiDung = "You need to plan for renaming the Madrid.LeyburnInv.com to Barcelona.LeyburnInv.com.\n\nWhich tool should you use to automatically correct any severed Group Policy "
                       +"links and invalid UNC paths in GPOs in the renamed domain?\n";

        dapan = new DapAn();
        dapan.NoiDung = "IRendom.exe.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Gpupdate.exe";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Gpfixup.exe";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "Dcgpofix.exe";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        cauhois.Add(cauhoi);

        // Eight questions are attached to the fourth set, and ds.Count becomes 4 on the next line.
        de.CauHoi = cauhois;

        ds.Add(de);

         // The fifth and last set also has eight questions and, like the fourth, opens with a case
         // study that has no options.
         cauhois = new List<CauHoi>();
                       
        de = new DeThi();
        de.ID = "5";
        de.Ten = "Implementing an Advanced Server Infrastructure";

        cauhoi = new CauHoi();
        cauhoi.ID = "1";
        dapans = new List<DapAn>();
        // The case-study text joins sixteen literals and includes a registry path written with \\
        // escapes, each stored as one backslash. As in the fourth set, DapAn is never assigned for
        // this question.
        cauhoi.NoiDung = "Topic 1, ABC Engineers \n\nMicrosoft 70-414 Exam"
                       +"\n\nOverview\n\nABC Engineers is a shipping, manufacturing and distribution company located in Detroit with branch offices in Miami, Toronto, Dallas and New York.\n\nExisting Environment Network Infrastructure\n\nABC Engineers network "
                       +"consists of a single Active Directory domain named ABC.com. ABC Engineers network contains a File server, DNS servers, DHCP servers, Windows Server Update Services (WSUS), SQL server and servers configured for Failover Clustering.\n\nThe "
                       +"ABC Engineers branch offices all contain a single DNS and DHCP server. The branch office DHCP servers are configured with a scope for their respective office. All ABC Engineering offices are configured as a single subnet communicating via 1 "
                       +"gigabit per second network speeds with VPN connections for connecting offices and Internet access.\n\nCurrent Issues\n\nSeveral branch office network users started complaining about poor network transfer speeds when copying files located on the "
                       +"Detroit office File server. A thorough investigation has determined that the branch office users experience the poor network transfer speeds during times of peak network traffic.\n\nPlanned Changes\n\nABC Engineers wants to have all Detroit office and "
                       +"branch office servers replaced with server running Microsoft Windows Server 2012 whilst creating web-based application which access Customer Relationship Management (CRM) databases and saves sessions to memory of the Web servers.\n\nABC Engineers"
                       +" additionally plans deployment of Microsoft System Center and two front-end Web servers running from virtual machines whilst monitoring and creating alerts when CRM database availability to the Web applications is below 90 percent.\n\n"
                       +"Business Requirements\n\nABC Engineers requires that all future growth plans minimize the cost of hardware and software as much as possible whilst ensuring network traffic across VPN’s connecting offices are kept at a minimum. ABC Engineers wants to"
                       +" ensure connectivity to the Detroit office File server shares in the event of Internet Link failures.\n\nTechnical Requirements\n\nABC Engineers wants the DHCP implementation highly available with the utilization of a encrypted central database for storing"
                       +" all office security events. ABC Engineers Detroit office Administrators should be the only administrators allowed managing and approving Windows Updates and third- party Updates. The HKEY_LOCAL_MACHINE\\SYSTEM\\CurrintControlSet\\Services\\W32Time\\Parameter"
                       +" of the RelaibelTimeSource should be set to 1 ensuring all domain controllers time are accurate.\n\nVirtualization Requirements\n\nABC Engineers wants to have administrative overhead reduced by assigning users the minimal required permissions "
                       +"and privileges whilst ensuring members of a group named ABC1 are able to add WSUS servers to the fabric. ABC Engineers additionally wants administrative effort of the virtual infrastructure minimized and be able to generate a diagram view of "
                       +"the virtual environment.\n\nABC Engineers want you to ensure the Customer Relation Management (CRM) database is not affected from the front-end web server whilst ensuring members of the group ABC2 are able to create virtual machines in the Dallas "
                       +"office. ABC Engineers wants the System Center 2012 Virtual Machine Manager (VMM) library objects when creating virtual machine templates whilst applying limited distribution release (LDR) updates to the virtualization hosts without affecting "
                       +"other running virtual machines.\n";
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "2";
        dapans = new List<DapAn>();
        // The correct option is at index 2. It is the only option here that does not name the
        // group explicitly.
        cauhoi.NoiDung = "In order to adhere to the visualization requirements, what user role should you sign to the ABC1 group when you implement the delegation of the virtual environment?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should consider utilizing the Activity Implementers user role profile for the ABC1 group.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider utilizing the Problem Analyst and Self-Service User role profiles for the ABC1 group.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider utilizing the Administrators User Role Profile.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider utilizing the Incident Resolvers and Administrators user role profiles for the ABC1 group.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "3";
        dapans = new List<DapAn>();
        // A single flag at index 1; the other three options name different file types or scripts
        // and are false.
        cauhoi.NoiDung = "In order to adhere to the visualization requirements, which of the following should be utilized when you implement the virtual machine template which will be utilized by the Web server which hosts the ABC Engineers applications?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should consider utilizing a .bin file with the accompanying .cue file.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider utilizing virtual hard disk (VHD) files.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider utilizing a virtual machines and Windows PowerShell scripts.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider utilizing .iso images and virtual machines.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "4";
        dapans = new List<DapAn>();
        // The correct option is at index 3. All four options follow the same sentence pattern and
        // differ only in the feature named.
        cauhoi.NoiDung = "In order to adhere to the visualization requirements, which optional Microsoft System Center 2012 features should you add when you implement Microsoft System Center 2012 Virtual Machine Manager (VMM) to the network infrastructure?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should consider adding the Microsoft System Center Orchestrator.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider adding the Microsoft System Center App Controller.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider adding the Microsoft System Center Data Protection Manager.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider adding the Microsoft System Center Operations Manager.";
        dapan.isTrue = true;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "5";
        dapans = new List<DapAn>();
        // The correct option is index 3. Index 2 contains the correct option's text plus an extra
        // product, and is false.
        cauhoi.NoiDung = "In order to adhere to the visualization requirements, how would you update the virtualization hosts?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should consider using WSUS and System Center Updates Publisher 2011.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider using Microsoft System Center Operations Manager.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider using Cluster-Aware Updating and Microsoft System Center App Controller.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider using Cluster-Aware Updating.";
        dapan.isTrue = true;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "6";
        dapans = new List<DapAn>();
        // The correct option is at index 1. Index 3 names only part of it and is false.
        cauhoi.NoiDung = "In order to adhere to the visualization requirements and in order to allow the ABC2 group to perform their functions, what should you consider creating?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should consider creating sites and organizational units (OU).";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider creating collections and host groups.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider creating organizational units and host groups.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider creating a host group.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "7";
        dapans = new List<DapAn>();
        // Four options with only the last one flagged. It is the longest option and combines two
        // roles.
        cauhoi.NoiDung = "In order to adhere to the technical requirements, what should be utilized for managing updates to client computers in all offices?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should consider utilizing upstream and downstream WSUS server in all offices.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider utilizing Microsoft System Center 2012 Configuration Manager Distribution point in the main office.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider utilizing Microsoft System Center 2012 Configuration Manager software update point in the main office and upstream WSUS servers in branch offices.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider utilizing Microsoft System Center 2012 Configuration Manager sotware￼update point in the main office with Microsoft System Center 2012 Configuration Manager distribution point utilized in the branch offices.";
        dapan.isTrue = true;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        cauhois.Add(cauhoi);

        cauhoi = new CauHoi();
        cauhoi.ID = "8";
        dapans = new List<DapAn>();
        // The correct option is at index 2, the shortest of the four. The others add extra rules
        // to it and are false.
        cauhoi.NoiDung = "ABC Engineers wants you to implement a solution which automates the remediation for the ReliableTimeSource registry setting value whilst ensuring the technical requirement guidelines are followed.\n\nWhat should you do?\n";

        dapan = new DapAn();
        dapan.NoiDung = "You should consider including Microsoft System Center 2012 Operations Manager Collection Rules and Microsoft System Center 2012 Configuration Manager configuration baseline.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider including Microsoft System Center 2012 Operations Manager Alerting Rules and Microsoft System Center 2012 Configuration Manager configuration baseline.";
        dapan.isTrue = false;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider including Microsoft System Center 2012 Configuration Manager configuration baseline.";
        dapan.isTrue = true;
        dapans.Add(dapan);

        dapan = new DapAn();
        dapan.NoiDung = "You should consider including Microsoft System Center 2012 Configuration Manager configuration base line and Microsoft System Center 2012 Operations command rules.";
        dapan.isTrue = false;
        dapans.Add(dapan);
        cauhoi.DapAn = dapans;
        cauhois.Add(cauhoi);

        // The fifth set's eight questions are attached, completing 37 questions across the five
        // sets.
        de.CauHoi = cauhois;

        ds.Add(de);

        // ds holds five distinct DeThi objects with no shared references between them, unlike the
        // list returned by GetAllDeThi.
        return ds;
    }
#endregion
}
