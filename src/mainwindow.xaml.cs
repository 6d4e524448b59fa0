using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Xml;

namespace FamilyFued
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Index into queAns of the next question setQuestion will show; it starts at 0 as a field
        /// default and only setQuestion advances it, one step per normal question. The entry at
        /// queAns.Count - 1 is never shown as a normal question, because setQuestion stops one
        /// short of it and reads that entry as the tie-breaker instead.
        /// </summary>
        int iterator;

        /// <summary>
        /// Gate for scoring: setQuestion sets ENDQUESTION whenever it loads a normal question, the
        /// answer handlers only score a slot while it holds that value, and they set it back to
        /// NONE once every slot of the question has been revealed, so later clicks on the same
        /// question change nothing.
        /// </summary>
        public enum ENDQUESTIONLEVEL
        
        {
            NONE,
           ENDQUESTION
        
        }

        /// <summary>
        /// Phase of the current question. button2_Click sets FACEOFF for each new question;
        /// playFaceOff or btnNoAnswer_Click move it to NORMAL when one team takes control, at the
        /// same time disabling button1 and btnNoAnswer and enabling btnStrike. Every branch of
        /// playFaceOff requires FACEOFF, so it has no effect during normal play.
        /// </summary>
        public enum QUESTIONROUND
        {
            FACEOFF,
            NORMAL
        }

        /// <summary>
        /// Team whose reveals are scored next. none means no team has been picked for the face-off
        /// yet, and the answer handlers then only show a prompt; teamA to teamF correspond to the
        /// fields team1 to team6, and the turn only ever passes within the pairs A/B, C/D and E/F.
        /// </summary>
        public enum TURN

        {
            none,
            teamA,
            teamB,
            teamC,
            teamD,
            teamE,
            teamF

        }

        public enum Round
        {
            rnd1,
            rnd2,
            rnd3,
            rnd4,
            rnd5,
            rnd6
        }

        /// <summary>
        /// Placeholder shown in each mark box until its answer is revealed; setQuestion and both
        /// tie-breaker setup methods write it, and the answer handlers replace it with the number
        /// from Marks.
        /// </summary>
        public static string Unknown2 = "***";
        /// <summary>
        /// Read only by button1_Click while Tie is true: 2 rotates the displayed team between team7
        /// and team8, 3 rotates among team7, team8 and team9, and any other value leaves the
        /// display as it is.
        /// </summary>
        public int tieBreakerTeamCount = 0;
        public MainWindow.TURN trn;
       

        /// <summary>
        /// Whether a team's reveals still add points. btnStrike_Click clears a team's flag once it
        /// reaches TeamClass.MAX_MISTAKE; after that its clicks still reveal answers and count
        /// toward answerCount but add nothing to its marks. setQuestion sets all six back to true
        /// for each new question.
        /// </summary>
        public bool team1Active = true;
        public bool team2Active = true;
        public bool team3Active = true;
        public bool team4Active = true;
        public bool team5Active = true;
        public bool team6Active = true;
        /// <summary>
        /// Switches button1_Click from changing trn to rotating the name shown in txtTeamPlaying
        /// among team7, team8 and team9.
        /// </summary>
        public bool Tie = false;

        public MainWindow.ENDQUESTIONLEVEL endque;
        public MainWindow.QUESTIONROUND qrnd;
        

        /// <summary>
        /// One qa per distinct question text, in the order each text first appears in Survey.xml;
        /// filled once by initiateGame and read by position through iterator.
        /// </summary>
        public List<qa> queAns = new List<qa>();
        /// <summary>
        /// Answers and Marks hold the current question's answers and points as parallel lists:
        /// index i belongs to answer button i + 1 and mark box i + 1. setQuestion clears and
        /// refills both, so a handler indexing them sees the question on screen, or the tie-breaker
        /// after the last normal question.
        /// </summary>
        public List<string> Answers = new List<string>();
        public List<int> Marks = new List<int>();

       

        public MainWindow.Round round;

       

        /// <summary>
        /// Number of slots of the current question revealed while the question was open;
        /// setQuestion resets it to 0, and when it reaches Answers.Count the answer handlers close
        /// the question and enable Next Question.
        /// </summary>
        public int answerCount = 0;
        /// <summary>
        /// Count of questions loaded, and the selector every handler branches on: 1 and 2 belong to
        /// Team A against Team B, 3 and 4 to C against D, 5 and 6 to E against F. setQuestion
        /// raises it by one per normal question and sets it to 7 when it loads the tie-breaker,
        /// which puts the answer handlers into reveal-only mode. A survey of seven questions fills
        /// values 1 to 6 and then the tie-breaker.
        /// </summary>
        public int questionCount = 0;
        /// <summary>
        /// Text of the held-back last question; setQuestion stores it, and setTieBreaker and
        /// setTieBreaker2 put it on screen.
        /// </summary>
        public string TieBreakerQ = "";


        /// <summary>
        /// team1 to team6 are Team A to Team F; team_mark is the running game total and
        /// team_round_mark the points from the current question only. team7 to team9 are read only
        /// by the tie-break rotation in button1_Click and by the announceWinner methods.
        /// </summary>
        public TeamClass team1 = new TeamClass();
        public TeamClass team2 = new TeamClass();
        public TeamClass team3 = new TeamClass();
        public TeamClass team4 = new TeamClass();
        public TeamClass team5 = new TeamClass();
        public TeamClass team6 = new TeamClass();
        public TeamClass team7 = new TeamClass();
        public TeamClass team8 = new TeamClass();
        public TeamClass team9 = new TeamClass();

        /// <summary>
        /// Set by playFaceOff when a team takes its face-off turn without winning control outright;
        /// once both teams of a pair are set, playFaceOff compares their round marks. setQuestion
        /// clears all six for each new question.
        /// </summary>
        public bool team1Played = false;
        public bool team2Played = false;
        public bool team3Played = false;
        public bool team4Played = false;
        public bool team5Played = false;
        public bool team6Played = false;

        /// <summary>
        /// One flag per answer slot, set when that slot is revealed so a second click on the same
        /// button does not score again. They are cleared together only when every slot has been
        /// revealed; button2 stays disabled until then, so each new question starts with all five
        /// false.
        /// </summary>
        private bool set1 = false;
        private bool set2 = false;
        private bool set3 = false;
        private bool set4 = false;
        private bool set5 = false;

        /// <summary>
        /// Count of No Answer presses during the face-off, one counter per pair: A for teams A and
        /// B, B for C and D, C for E and F. playFaceOff reads them to let a team that scored after
        /// the other team passed keep control; setQuestion resets them.
        /// </summary>
        public int NoanswerCountA = 0;
        public int NoanswerCountB = 0;
        public int NoanswerCountC = 0;

        /// <summary>
        /// announceWinner needs TeamAPlayed and TeamBPlayed before comparing team7 and team8, and
        /// announceWinner2 also needs TeamCPlayed before comparing three teams.
        /// </summary>
        public bool TeamAPlayed = false;
        public bool TeamBPlayed = false;
        public bool TeamCPlayed = false;

        /// <summary>
        /// Loads the survey before any button can be used, names the six teams and leaves only
        /// button2, labeled Start Game, ready to press: button1 and btnStrike start disabled, and
        /// round and trn start at rnd1 and none.
        /// </summary>
        public MainWindow()
        {
            // Has to come first, since every named control used below is created by it.
            InitializeComponent();
            // Reads Survey.xml through a relative path, so the file is looked up from the
            // process's current directory; if it is missing or not well-formed XML,
            // XmlDocument.Load throws and the window is never built.
            this.initiateGame();

            team1.team_name = "Team A";
            team2.team_name = "Team B";
            team3.team_name = "Team C";
            team4.team_name = "Team D";
            team5.team_name = "Team E";
            team6.team_name = "Team F";

            round = Round.rnd1;
            trn = TURN.none;
            this.button2.Content = "Start Game";
            button1.IsEnabled = false;
            btnStrike.IsEnabled = false;
            // txtTeamA and txtTeamB are the first and second score boxes of whichever pair is
            // playing; later handlers write Team C and E totals into txtTeamA and Team D and F
            // totals into txtTeamB.
            txtTeamB.Text = Convert.ToString(team2.team_mark);
            txtTeamA.Text = Convert.ToString(team1.team_mark);
            // NONE here keeps the answer handlers from scoring until setQuestion opens the first
            // question.
            endque = ENDQUESTIONLEVEL.NONE;
        }

      

        /// <summary>
        /// Handles both Start Game and Next Question. It clears every team's mistakes and round
        /// marks, puts the new question into the face-off with no team selected, and disables
        /// itself; the answer handlers enable it again only after every slot is revealed.
        /// setQuestion has to run before setheader and showRooster, since both read the
        /// questionCount it just raised: on the first click questionCount goes from 0 to 1, so
        /// setheader labels Team A and Team B and showRooster opens TeamRooster1.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            team1.team_mistakes = 0;
            team2.team_mistakes = 0;
            team3.team_mistakes = 0;
            team4.team_mistakes = 0;
            team5.team_mistakes = 0;
            team6.team_mistakes = 0;

            // Round marks have to start at zero for each question, because playFaceOff compares
            // them with each other and with Marks[0] to decide control; values left over from the
            // previous question would hand control to the wrong team.
            team1.team_round_mark = 0;
            team2.team_round_mark = 0;
            team3.team_round_mark = 0;
            team4.team_round_mark = 0;
            team5.team_round_mark = 0;
            team6.team_round_mark = 0;


            // Prompts the host to press button1, which picks the first face-off team; until then
            // the answer handlers only show a prompt.
            this.txtMistake.Text = "Select A Team";
            this.txtTeamPlaying.Text = "Select A Team";


            trn = TURN.none;
            qrnd = QUESTIONROUND.FACEOFF;
            // btnNoAnswer matters only during the face-off and btnStrike only once a team has
            // control, so a new question enables the first and disables the second.
            btnNoAnswer.IsEnabled = true;
            btnStrike.IsEnabled = false;
            button2.IsEnabled = false;
            button1.IsEnabled = true;
            // Only the label changes after the first press; the handler runs the same steps every
            // time.
            this.button2.Content = "Next Question";
            this.setQuestion();
            this.setheader();
            this.showRooster();

        }

        /// <summary>
        /// Picks the face-off team or hands the turn to the other team of the current pair. With
        /// trn at none, the first team of the pair chosen by questionCount starts; otherwise A and
        /// B, C and D, or E and F swap, and the incoming team's mistake count is zeroed and shown.
        /// While Tie is true only the displayed name rotates and trn is left alone.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {

            if (Tie == false)
            {
                
                // First press for a question: questionCount 1 or 2 starts Team A, 3 or 4 Team C, 5
                // or 6 Team E. Any other value, such as 7 for the tie-breaker, matches nothing and
                // trn stays none.
                if (trn == TURN.none)
                {
                    if (questionCount == 1 || questionCount == 2)
                    {
                        trn = TURN.teamA;
                        team1.team_mistakes = 0;
                        txtTeamPlaying.Text = "Team A";
                        txtMistake.Text = Convert.ToString(team1.team_mistakes);

                    }
                    else if (questionCount == 3 || questionCount == 4)
                    {
                        trn = TURN.teamC;
                        team3.team_mistakes = 0;
                        txtTeamPlaying.Text = "Team C";
                        txtMistake.Text = Convert.ToString(team3.team_mistakes);
                    }
                    else if (questionCount == 5 || questionCount == 6)
                    {
                        trn = TURN.teamE;
                        team5.team_mistakes = 0;
                        txtTeamPlaying.Text = "Team E";
                        txtMistake.Text = Convert.ToString(team5.team_mistakes);
                    }
                }
                else
                {
                    // Later presses swap within the pair. Only the incoming team's mistakes are
                    // reset, so the outgoing team keeps its count until it is handed the turn
                    // again.
                    if (trn == TURN.teamA)
                    {
                        trn = TURN.teamB;
                        team2.team_mistakes = 0;
                        txtTeamPlaying.Text = "Team B";
                        txtMistake.Text = Convert.ToString(team2.team_mistakes);

                    }
                    else if (trn == TURN.teamB)
                    {
                        trn = TURN.teamA;
                        team1.team_mistakes = 0;
                        txtTeamPlaying.Text = "Team A";
                        txtMistake.Text = Convert.ToString(team1.team_mistakes);
                    }
                    else if (trn == TURN.teamC)
                    {
                        trn = TURN.teamD;
                        team4.team_mistakes = 0;
                        txtTeamPlaying.Text = "Team D";
                        txtMistake.Text = Convert.ToString(team4.team_mistakes);
                    }
                    else if (trn == TURN.teamD)
                    {
                        trn = TURN.teamC;
                        team3.team_mistakes = 0;
                        txtTeamPlaying.Text = "Team C";
                        txtMistake.Text = Convert.ToString(team3.team_mistakes);
                    }
                    else if (trn == TURN.teamE)
                    {
                        trn = TURN.teamF;
                        team6.team_mistakes = 0;
                        txtTeamPlaying.Text = "Team F";
                        txtMistake.Text = Convert.ToString(team6.team_mistakes);
                    }
                    else if (trn == TURN.teamF)
                    {
                        trn = TURN.teamE;
                        team5.team_mistakes = 0;
                        txtTeamPlaying.Text = "Team E";
                        txtMistake.Text = Convert.ToString(team5.team_mistakes);
                    }
                }
            }
            else if (Tie == true)
            {
                // Tie mode works only on the text in txtTeamPlaying: the shown name is compared
                // with the names of team7, team8 and team9 and replaced by the next one. With
                // three teams the order is team7, team8, team9 and back to team7; if the text
                // matches none of these names, nothing changes.
                if (tieBreakerTeamCount == 2)
                {
                    if (txtTeamPlaying.Text == team7.team_name)
                    {
                        txtTeamPlaying.Text = team8.team_name;
                    }
                    else if (txtTeamPlaying.Text == team8.team_name)
                    {
                        txtTeamPlaying.Text = team7.team_name;
                    }
                }
                else if (tieBreakerTeamCount == 3)
                {
                    if (txtTeamPlaying.Text == team7.team_name)
                    {
                        txtTeamPlaying.Text = team8.team_name;
                    }
                    else if (txtTeamPlaying.Text == team8.team_name)
                    {
                        txtTeamPlaying.Text = team9.team_name;
                    }
                    else if (txtTeamPlaying.Text == team9.team_name)
                    {
                        txtTeamPlaying.Text = team7.team_name;
                    }
                }
            }
        }

        /// <summary>
        /// Builds queAns from Survey.xml, where each QuestionSet element carries one answer: its
        /// first child node is the question text, its second the answer and its third the points.
        /// Elements with the same question text are merged into one qa with answers and points in
        /// file order; three elements sharing one question give a qa with three answers and three
        /// marks. Values are read by position, so they must be the first three child nodes in that
        /// order, and points that are not an integer make Convert.ToInt32 throw.
        /// </summary>
        private void initiateGame()
        {
            XmlDocument XmlDoc = new XmlDocument();
            XmlDoc.Load("Survey.xml");

            XmlNodeList questionSet = XmlDoc.GetElementsByTagName("QuestionSet");

            foreach (XmlNode node in questionSet)
            {
                // On the first element queAns is empty, so the search is skipped and a new qa is
                // created below.
                if (queAns.Count != 0)
                {
                    // string.Equals is an exact, case-sensitive comparison, so question texts that
                    // differ only in spacing or case become separate questions.
                    qa q = queAns.Find(r => r.Question.Equals(node.ChildNodes[0].InnerText));

                    if (q != null)
                    {
                        q.Answers.Add(node.ChildNodes[1].InnerText);
                        int m = Convert.ToInt32(node.ChildNodes[2].InnerText);
                        q.Marks.Add(m);
                        // continue skips the creation below, so a repeated question adds its
                        // answer to the existing entry instead of starting a new one.
                        continue;
                    }

                }

                // Both lists start with this element's answer and points, so every qa holds at
                // least one answer, which setQuestion relies on when it reads index 0.
                qa qest = new qa();
                qest.Question = node.ChildNodes[0].InnerText;
                qest.Answers = new List<string>();
                qest.Marks = new List<int>();

                qest.Answers.Add(node.ChildNodes[1].InnerText);
                int sc = Convert.ToInt32(node.ChildNodes[2].InnerText);
                qest.Marks.Add(sc);

                queAns.Add(qest);

            }

        }

        /// <summary>
        /// Loads the next question or, once only the last entry is left, the tie-breaker. The
        /// normal path shows queAns[iterator], copies its answers and points into Answers and
        /// Marks, shows as many rows as there are answers, then advances iterator and questionCount
        /// and resets the per-question flags. The final path hides the game buttons, shows
        /// btnResults, sets questionCount to 7 and loads five answers without showing them. With
        /// seven questions, calls one to six show entries 0 to 5 and the seventh call loads entry 6
        /// as the tie-breaker.
        /// </summary>
        public void setQuestion()
        {
            // Stopping at Count - 1 keeps the last entry for the tie-breaker. With an empty queAns
            // the test fails on the first call and the else branch indexes queAns[0], which throws
            // ArgumentOutOfRangeException.
            if (iterator < (queAns.Count - 1))
            {
                this.txtQuestion.Text = queAns[iterator].Question;
                answerCount = 0;
                // The answer count picks how many rows appear: 5 shows all, 4, 3 and 2 collapse
                // the rows above that count, and any other count, including 1 and anything above
                // 5, takes the default and shows only the first row. A question with six answers
                // therefore shows and scores only its first.
                int x = queAns[iterator].Answers.Count;


                switch (x)
                {
                    // Each row shows a numbered placeholder and its mark box shows Unknown2 until
                    // the matching button reveals it; the lists are cleared first so index i lines
                    // up with button i + 1.
                    case 5:
                        {
                            Answers.Clear();
                            Marks.Clear();

                            txtAnswer1.Visibility = System.Windows.Visibility.Visible;
                            txtAnswer1.Text = "ANSWER 1";
                            string ans1 = queAns[iterator].Answers[0];
                            Answers.Add(ans1);


                            txtAnswer2.Visibility = System.Windows.Visibility.Visible;
                            txtAnswer2.Text = "ANSWER 2";
                            string ans2 = queAns[iterator].Answers[1];
                            Answers.Add(ans2);


                            txtAnswer3.Visibility = System.Windows.Visibility.Visible;
                            txtAnswer3.Text = "ANSWER 3";
                            string ans3 = queAns[iterator].Answers[2];
                            Answers.Add(ans3);


                            txtAnswer4.Visibility = System.Windows.Visibility.Visible;
                            txtAnswer4.Text = "ANSWER 4";
                            string ans4 = queAns[iterator].Answers[3];
                            Answers.Add(ans4);


                            txtAnswer5.Visibility = System.Windows.Visibility.Visible;
                            txtAnswer5.Text = "ANSWER 5";
                            string ans5 = queAns[iterator].Answers[4];
                            Answers.Add(ans5);


                            txtMark1.Visibility = System.Windows.Visibility.Visible;
                            txtMark1.Text = Unknown2;
                            int m1 = queAns[iterator].Marks[0];
                            Marks.Add(m1);

                            txtMark2.Visibility = System.Windows.Visibility.Visible;
                            txtMark2.Text = Unknown2;
                            int m2 = queAns[iterator].Marks[1];
                            Marks.Add(m2);

                            txtMark3.Visibility = System.Windows.Visibility.Visible;
                            txtMark3.Text = Unknown2;
                            int m3 = queAns[iterator].Marks[2];
                            Marks.Add(m3);


                            txtMark4.Visibility = System.Windows.Visibility.Visible;
                            txtMark4.Text = Unknown2;
                            int m4 = queAns[iterator].Marks[3];
                            Marks.Add(m4);

                            txtMark5.Visibility = System.Windows.Visibility.Visible;
                            txtMark5.Text = Unknown2;
                            int m5 = queAns[iterator].Marks[4];
                            Marks.Add(m5);
                            break;

                        }
                    // Row 5 collapses, so a four-answer question needs four reveals before
                    // answerCount equals Answers.Count and the question closes.
                    case 4:
                        {
                            Answers.Clear();
                            Marks.Clear();

                            txtAnswer1.Visibility = System.Windows.Visibility.Visible;
                            txtAnswer1.Text = "ANSWER 1";
                            string ans1 = queAns[iterator].Answers[0];
                            Answers.Add(ans1);



                            txtAnswer2.Visibility = System.Windows.Visibility.Visible;
                            txtAnswer2.Text = "ANSWER 2";
                            string ans2 = queAns[iterator].Answers[1];
                            Answers.Add(ans2);



                            txtAnswer3.Visibility = System.Windows.Visibility.Visible;
                            txtAnswer3.Text = "ANSWER 3";
                            string ans3 = queAns[iterator].Answers[2];
                            Answers.Add(ans3);



                            txtAnswer4.Visibility = System.Windows.Visibility.Visible;
                            txtAnswer4.Text = "ANSWER 4";
                            string ans4 = queAns[iterator].Answers[3];
                            Answers.Add(ans4);



                            txtAnswer5.Visibility = System.Windows.Visibility.Collapsed;



                            txtMark1.Visibility = Visibility.Visible;
                            txtMark1.Text = Unknown2;
                            int m1 = queAns[iterator].Marks[0];
                            Marks.Add(m1);


                            txtMark2.Visibility = Visibility.Visible;
                            txtMark2.Text = Unknown2;
                            int m2 = queAns[iterator].Marks[1];
                            Marks.Add(m2);


                            txtMark3.Visibility = Visibility.Visible;
                            txtMark3.Text = Unknown2;
                            int m3 = queAns[iterator].Marks[2];
                            Marks.Add(m3);


                            txtMark4.Visibility = Visibility.Visible;
                            txtMark4.Text = Unknown2;
                            int m4 = queAns[iterator].Marks[3];
                            Marks.Add(m4);


                            txtMark5.Visibility = Visibility.Collapsed;



                            break;
                        }
                    // Rows 4 and 5 collapse; three reveals close the question.
                    case 3:
                        {
                            Answers.Clear();
                            Marks.Clear();

                            txtAnswer1.Visibility = System.Windows.Visibility.Visible;
                            txtAnswer1.Text = "ANSWER 1";
                            string ans1 = queAns[iterator].Answers[0];
                            Answers.Add(ans1);


                            txtAnswer2.Visibility = System.Windows.Visibility.Visible;
                            txtAnswer2.Text = "ANSWER 2";
                            string ans2 = queAns[iterator].Answers[1];
                            Answers.Add(ans2);



                            txtAnswer3.Visibility = System.Windows.Visibility.Visible;
                            txtAnswer3.Text = "ANSWER 3";
                            string ans3 = queAns[iterator].Answers[2];
                            Answers.Add(ans3);



                            txtAnswer4.Visibility = System.Windows.Visibility.Collapsed;


                            txtAnswer5.Visibility = System.Windows.Visibility.Collapsed;


                            txtMark1.Visibility = Visibility.Visible;
                            txtMark1.Text = Unknown2;
                            int m1 = queAns[iterator].Marks[0];
                            Marks.Add(m1);


                            txtMark2.Visibility = Visibility.Visible;
                            txtMark2.Text = Unknown2;
                            int m2 = queAns[iterator].Marks[1];
                            Marks.Add(m2);


                            txtMark3.Visibility = Visibility.Visible;
                            txtMark3.Text = Unknown2;
                            int m3 = queAns[iterator].Marks[2];
                            Marks.Add(m3);


                            txtMark4.Visibility = Visibility.Collapsed;



                            txtMark5.Visibility = Visibility.Collapsed;


                            break;
                        }
                    // Rows 3 to 5 collapse; two reveals close the question.
                    case 2:
                        {
                            Answers.Clear();
                            Marks.Clear();

                            txtAnswer1.Visibility = System.Windows.Visibility.Visible;
                            txtMark1.Visibility = Visibility.Visible;
                            txtAnswer1.Text = "ANSWER 1";
                            string ans1 = queAns[iterator].Answers[0];
                            Answers.Add(ans1);

                            txtMark1.Text = Unknown2;
                            int m1 = queAns[iterator].Marks[0];
                            Marks.Add(m1);

                            txtAnswer2.Visibility = System.Windows.Visibility.Visible;
                            txtMark2.Visibility = Visibility.Visible;
                            txtAnswer2.Text = "ANSWER 2";
                            string ans2 = queAns[iterator].Answers[1];
                            Answers.Add(ans2);

                            txtMark2.Text = Unknown2;
                            int m2 = queAns[iterator].Marks[1];
                            Marks.Add(m2);

                            txtAnswer4.Visibility = System.Windows.Visibility.Collapsed;
                            txtMark4.Visibility = Visibility.Collapsed;

                            txtAnswer5.Visibility = System.Windows.Visibility.Collapsed;
                            txtMark5.Visibility = Visibility.Collapsed;

                            txtAnswer3.Visibility = System.Windows.Visibility.Collapsed;
                            txtMark3.Visibility = Visibility.Collapsed;
                            break;
                        }
                    // Covers one answer and any count not listed above: only the first answer is
                    // copied, so Answers.Count is 1 and a single reveal closes the question.
                    default:
                        {
                            Answers.Clear();
                            Marks.Clear();

                            txtAnswer1.Visibility = System.Windows.Visibility.Visible;
                            txtMark1.Visibility = Visibility.Visible;
                            txtAnswer1.Text = "ANSWER 1";
                            string ans1 = queAns[iterator].Answers[0];
                            Answers.Add(ans1);


                            txtMark1.Text = Unknown2;
                            int m1 = queAns[iterator].Marks[0];
                            Marks.Add(m1);


                            txtAnswer4.Visibility = System.Windows.Visibility.Collapsed;
                            txtMark4.Visibility = Visibility.Collapsed;

                            txtAnswer5.Visibility = System.Windows.Visibility.Collapsed;
                            txtMark5.Visibility = Visibility.Collapsed;

                            txtAnswer3.Visibility = System.Windows.Visibility.Collapsed;
                            txtMark3.Visibility = Visibility.Collapsed;

                            txtAnswer2.Visibility = System.Windows.Visibility.Collapsed;
                            txtMark2.Visibility = Visibility.Collapsed;
                            break;
                        }
                }

                // Advanced only after the entry has been read, so the next call moves to the
                // following question; questionCount moves with it and selects the pair, so
                // questions 1 and 2 go to Teams A and B, 3 and 4 to C and D.
                this.iterator++;
                this.questionCount++;
                // Opens the question for scoring; the answer handlers test this together with trn
                // and the slot's set flag.
                endque = ENDQUESTIONLEVEL.ENDQUESTION;

                team1Played = false;
                team2Played = false;
                team3Played = false;
                team4Played = false;
                team5Played = false;
                team6Played = false;


                // Restores scoring for teams struck out on the previous question.
                team1Active = true;
                team2Active = true;
                team3Active = true;
                team4Active = true;
                team5Active = true;
                team6Active = true;

                NoanswerCountA = 0;
                NoanswerCountB = 0;
                NoanswerCountC = 0;
            }
            else
            {
                // Final path: the game buttons are hidden and disabled so no more normal questions
                // can be played, and btnResults becomes the only way forward.
                button2.Visibility = Visibility.Collapsed;
                button1.Visibility = Visibility.Collapsed;
                btnStrike.Visibility = Visibility.Collapsed;
                btnNoAnswer.Visibility = Visibility.Collapsed;
                button2.IsEnabled = false;
                button1.IsEnabled = false;
                btnStrike.IsEnabled = false;
                btnNoAnswer.IsEnabled = false;
                btnResults.Visibility = Visibility.Visible;
                btnResults.IsEnabled = true;

                Answers.Clear();
                Marks.Clear();

                // 7 sends every answer handler into its reveal-only branch and makes setheader
                // hide the score boxes when button2_Click calls it right after this.
                questionCount = 7;
                // Only stored here; the question appears when setTieBreaker runs after a tie.
                TieBreakerQ = queAns[iterator].Question;
           
                // Five answers and five points are read with no count check, so the last question
                // in Survey.xml needs at least five answers, and fewer make this indexing throw
                // ArgumentOutOfRangeException. They are loaded now but kept hidden, so the answer
                // buttons can reveal them once the tie-breaker board is set up.
                string ans1 = queAns[iterator].Answers[0];
                Answers.Add(ans1);
               
                string ans2 = queAns[iterator].Answers[1];
                Answers.Add(ans2);
               
                string ans3 = queAns[iterator].Answers[2];
                Answers.Add(ans3);
              
                string ans4 = queAns[iterator].Answers[3];
                Answers.Add(ans4);
              
                string ans5 = queAns[iterator].Answers[4];
                Answers.Add(ans5);


               
                int m1 = queAns[iterator].Marks[0];
                Marks.Add(m1);

              
                int m2 = queAns[iterator].Marks[1];
                Marks.Add(m2);
               
                int m3 = queAns[iterator].Marks[2];
                Marks.Add(m3);
               
                int m4 = queAns[iterator].Marks[3];
                Marks.Add(m4);

               
                int m5 = queAns[iterator].Marks[4];
                Marks.Add(m5);


            }


        }

        /// <summary>
        /// Reveals the first slot. For questionCount 1 to 6 it scores only when the team on turn
        /// belongs to the current pair, slot 1 is not yet revealed and the question is open: the
        /// answer and points appear, the points go to the team's total and round mark if the team
        /// is still active, its score box is refreshed, answerCount rises and applause plays. It
        /// then closes the question if every slot is shown and calls playFaceOff. The other four
        /// answer handlers follow the same steps for their own slot.
        /// </summary>
        public void btnAnswer1_Click(object sender, RoutedEventArgs e)
        {
            if (questionCount == 1 || questionCount == 2)
            {
                // Guards the index; every loaded question has at least one answer, so this fails
                // only before the first question, when Answers is still empty.
                if (Answers.Count > 0)
                {
                    // Team A scores only while it holds the turn, the slot is new and endque shows
                    // the question is open; a click that fails any of these tests reveals nothing.
                    if (trn == TURN.teamA && set1 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer1.Text = Answers[0];
                        txtMark1.Text = Convert.ToString(Marks[0]);
                        int mark = Marks[0];
                        // An inactive team, one struck out on this question, still uncovers the
                        // answer and advances answerCount, but its marks stay as they are; round
                        // marks feed playFaceOff and total marks feed the final ranking.
                        if (team1Active)
                        {

                            team1.team_mark += mark;

                            team1.team_round_mark += mark;


                        }
                        // The box is refreshed even when no points were added, so it always shows
                        // the team's current total.
                        txtTeamA.Text = Convert.ToString(team1.team_mark);
                        set1 = true;
                        answerCount++;
                        // Each reveal creates its own player for applause-8.wav, opened through a
                        // relative Uri.
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();


                    }
                    else if (trn == TURN.teamB && set1 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer1.Text = Answers[0];

                        int mark = Marks[0];
                        if (team2Active)
                        {

                            team2.team_mark += mark;


                            team2.team_round_mark += mark;
                        }
                        txtTeamB.Text = Convert.ToString(team2.team_mark);



                        txtMark1.Text = Convert.ToString(Marks[0]);
                        set1 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();
                    }
                    else if (trn == TURN.none)
                    {
                        MessageBox.Show("Please select a team first");
                    }

                    // Closes the question once every shown slot is revealed: on a four-answer
                    // question the fourth scored reveal makes answerCount 4. endque goes to NONE
                    // so further clicks are ignored, all five set flags clear for the next
                    // question, Next Question is enabled and the turn and strike buttons are
                    // disabled.
                    if (answerCount == Answers.Count)
                    {
                        endque = ENDQUESTIONLEVEL.NONE;
                        set1 = false;
                        set2 = false;
                        set3 = false;
                        set4 = false;
                        set5 = false;
                        button2.IsEnabled = true;
                        button1.IsEnabled = false;
                        btnStrike.IsEnabled = false;

                    }
                    // Runs after every click, scored or not, so control is awarded as soon as a
                    // face-off reveal settles it; once qrnd is NORMAL it has no effect.
                    playFaceOff();


                }
            }else if (questionCount == 3 || questionCount == 4)
            {
                // Questions 3 and 4 apply the same rules to Team C, whose total goes to the first
                // box, txtTeamA, and Team D, whose total goes to the second box, txtTeamB.
                if (Answers.Count > 0)
                {
                    if (trn == TURN.teamC && set1 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer1.Text = Answers[0];

                        int mark = Marks[0];
                        if (team3Active)
                        {

                            team3.team_mark += mark;


                        }

                        team3.team_round_mark += mark;
                        txtTeamA.Text = Convert.ToString(team3.team_mark);

                        txtMark1.Text = Convert.ToString(Marks[0]);
                        set1 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();


                    }
                    else if (trn == TURN.teamD && set1 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer1.Text = Answers[0];

                        int mark = Marks[0];
                        if (team4Active)
                        {

                            team4.team_mark += mark;

                            team4.team_round_mark += mark;
                        }
                        txtTeamB.Text = Convert.ToString(team4.team_mark);


                        txtMark1.Text = Convert.ToString(Marks[0]);
                        set1 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();
                    }
                    else if (trn == TURN.none)
                    {
                        MessageBox.Show("Please select a team first");
                    }

                    // Same closing check as for Teams A and B; the set flags are shared by all
                    // pairs, so they must be clear before the next question starts.
                    if (answerCount == Answers.Count)
                    {
                        endque = ENDQUESTIONLEVEL.NONE;
                        set1 = false;
                        set2 = false;
                        set3 = false;
                        set4 = false;
                        set5 = false;
                        button2.IsEnabled = true;
                        button1.IsEnabled = false;
                        btnStrike.IsEnabled = false;
                    }
                    playFaceOff();
                }
            }else if (questionCount == 5 || questionCount == 6)
            {
                // Questions 5 and 6 apply the same rules to Team E in the first box and Team F in
                // the second.
                if (Answers.Count > 0)
                {
                    if (trn == TURN.teamE && set1 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer1.Text = Answers[0];

                        int mark = Marks[0];
                        if (team5Active)
                        {

                            team5.team_mark += mark;

                            team5.team_round_mark += mark;

                        }



                        txtTeamA.Text = Convert.ToString(team5.team_mark);


                        txtMark1.Text = Convert.ToString(Marks[0]);
                        set1 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();


                    }
                    else if (trn == TURN.teamF && set1 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer1.Text = Answers[0];

                        int mark = Marks[0];
                        if (team6Active)
                        {

                            team6.team_mark += mark;

                            team6.team_round_mark += mark;
                        }
                        txtTeamB.Text = Convert.ToString(team6.team_mark);


                        txtMark1.Text = Convert.ToString(Marks[0]);
                        set1 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();
                    }
                    else if (trn == TURN.none)
                    {
                        MessageBox.Show("Please select a team first");
                    }

                    // Same closing check; after question 6 closes, the next press of button2
                    // reaches setQuestion's final path.
                    if (answerCount == Answers.Count)
                    {
                        endque = ENDQUESTIONLEVEL.NONE;
                        set1 = false;
                        set2 = false;
                        set3 = false;
                        set4 = false;
                        set5 = false;
                        button2.IsEnabled = true;
                        button1.IsEnabled = false;
                        btnStrike.IsEnabled = false;

                    }
                    playFaceOff();

                }
            }
            else if (questionCount == 7)
            {
                // Tie-breaker reveal: shows the answer and points without testing trn, set1 or
                // endque and without scoring, so the host can reveal slots in any order and
                // repeated clicks only show the same values again.
                MediaPlayer mp = new MediaPlayer();
                mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                mp.Play();
                txtAnswer1.Text = Answers[0];
                txtMark1.Text = Convert.ToString(Marks[0]);
            }

        }

       

        /// <summary>
        /// Reveals slot 2 by the same rules as btnAnswer1_Click, using Answers[1], Marks[1] and
        /// set2.
        /// </summary>
        private void btnAnswer2_Click(object sender, RoutedEventArgs e)
        {
            if (questionCount == 1 || questionCount == 2)
            {
                // Answers.Count above 1 is needed for index 1; on a one-answer question this row
                // is collapsed and a click here does nothing at all, not even calling playFaceOff.
                if (Answers.Count > 1)
                {
                    if (trn == TURN.teamA && set2 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer2.Text = Answers[1];

                        int mark = Marks[1];
                        // Same active test as slot 1: Team A's points count only if it has not
                        // struck out on this question.
                        if (team1Active)
                        {

                            team1.team_mark += mark;

                            team1.team_round_mark += mark;


                        }
                        txtTeamA.Text = Convert.ToString(team1.team_mark);


                        txtMark2.Text = Convert.ToString(Marks[1]);
                        set2 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();


                    }
                    else if (trn == TURN.teamB && set2 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer2.Text = Answers[1];
                        int mark = Marks[1];
                        if (team2Active)
                        {

                            team2.team_mark += mark;



                            team2.team_round_mark += mark;
                        }
                        txtTeamB.Text = Convert.ToString(team2.team_mark);


                        txtMark2.Text = Convert.ToString(Marks[1]);
                        set2 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();
                    }
                    else if (trn == TURN.none)
                    {
                        MessageBox.Show("Please select a team first");
                    }

                    // Closing check shared by every slot: whichever button reveals the last
                    // remaining answer closes the question, whatever the order of reveals.
                    if (answerCount == Answers.Count)
                    {
                        endque = ENDQUESTIONLEVEL.NONE;
                        set1 = false;
                        set2 = false;
                        set3 = false;
                        set4 = false;
                        set5 = false;
                        button2.IsEnabled = true;
                        button1.IsEnabled = false;
                        btnStrike.IsEnabled = false;

                    }
                    playFaceOff();

                }
            }
            else if (questionCount == 3 || questionCount == 4)
            {
                // Slot 2 for Teams C and D, with Team C in the first score box and Team D in the
                // second.
                if (Answers.Count > 1)
                {
                    if (trn == TURN.teamC && set2 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer2.Text = Answers[1];
                        int mark = Marks[1];
                        if (team3Active)
                        {

                            team3.team_mark += mark;



                            team3.team_round_mark += mark;
                        }
                        txtTeamA.Text = Convert.ToString(team3.team_mark);


                        txtMark2.Text = Convert.ToString(Marks[1]);
                        set2 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();


                    }
                    else if (trn == TURN.teamD && set2 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer2.Text = Answers[1];
                        int mark = Marks[1];
                        if (team4Active)
                        {

                            team4.team_mark += mark;

                            team4.team_round_mark += mark;
                        }
                        txtTeamB.Text = Convert.ToString(team4.team_mark);


                        txtMark2.Text = Convert.ToString(Marks[1]);
                        set2 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();
                    }
                    else if (trn == TURN.none)
                    {
                        MessageBox.Show("Please select a team first");
                    }

                    if (answerCount == Answers.Count)
                    {
                        endque = ENDQUESTIONLEVEL.NONE;
                        set1 = false;
                        set2 = false;
                        set3 = false;
                        set4 = false;
                        set5 = false;
                        button2.IsEnabled = true;
                        button1.IsEnabled = false;
                        btnStrike.IsEnabled = false;

                    }
                    playFaceOff();

                }
            }
            else if (questionCount == 5 || questionCount == 6)
            {
                // Slot 2 for Teams E and F, with the same box layout as the other pairs.
                if (Answers.Count > 1)
                {
                    if (trn == TURN.teamE && set2 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer2.Text = Answers[1];
                        int mark = Marks[1];
                        if (team5Active)
                        {

                            team5.team_mark += mark;

                            team5.team_round_mark += mark;

                        }



                        txtTeamA.Text = Convert.ToString(team5.team_mark);


                        txtMark2.Text = Convert.ToString(Marks[1]);
                        set2 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();


                    }
                    else if (trn == TURN.teamF && set2 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer2.Text = Answers[1];
                        int mark = Marks[1];
                        if (team6Active)
                        {

                            team6.team_mark += mark;

                            team6.team_round_mark += mark;

                        }
                        txtTeamB.Text = Convert.ToString(team6.team_mark);


                        txtMark2.Text = Convert.ToString(Marks[1]);
                        set2 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();
                    }
                    else if (trn == TURN.none)
                    {
                        MessageBox.Show("Please select a team first");
                    }

                    if (answerCount == Answers.Count)
                    {
                        endque = ENDQUESTIONLEVEL.NONE;
                        set1 = false;
                        set2 = false;
                        set3 = false;
                        set4 = false;
                        set5 = false;
                        button2.IsEnabled = true;
                        button1.IsEnabled = false;
                        btnStrike.IsEnabled = false;

                    }
                    playFaceOff();

                }
            }else if (questionCount == 7)
            {
                // Tie-breaker reveal of slot 2; the tie-breaker always holds five answers, so
                // index 1 exists.
                MediaPlayer mp = new MediaPlayer();
                mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                mp.Play();
                txtAnswer2.Text = Answers[1];
                txtMark2.Text = Convert.ToString(Marks[1]);
            }

        }

        /// <summary>
        /// Reveals slot 3 by the same rules, using Answers[2], Marks[2] and set3; the row is shown
        /// only for questions with three or more answers.
        /// </summary>
        private void btnAnswer3_Click(object sender, RoutedEventArgs e)
        {
            if (questionCount == 1 || questionCount == 2)
            {
                // Guards index 2, so on questions with fewer than three answers a click does
                // nothing.
                if (Answers.Count > 2)
                {
                    if (trn == TURN.teamA && set3 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer3.Text = Answers[2];
                        int mark = Marks[2];
                        if (team1Active)
                        {

                            team1.team_mark += mark;

                            team1.team_round_mark += mark;


                        }
                        txtTeamA.Text = Convert.ToString(team1.team_mark);


                        txtMark3.Text = Convert.ToString(Marks[2]);
                        set3 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();


                    }
                    else if (trn == TURN.teamB && set3 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer3.Text = Answers[2];
                        int mark = Marks[2];
                        if (team2Active)
                        {

                            team2.team_mark += mark;


                            team2.team_round_mark += mark;
                        }
                        txtTeamB.Text = Convert.ToString(team2.team_mark);

                        txtMark3.Text = Convert.ToString(Marks[2]);
                        set3 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();
                    }
                    else if (trn == TURN.none)
                    {
                        MessageBox.Show("Please select a team first");
                    }

                    // Example: a three-answer question revealed in the order 2, 3, 1 reaches
                    // answerCount 3 on the click on slot 1, and that click closes the question.
                    if (answerCount == Answers.Count)
                    {
                        endque = ENDQUESTIONLEVEL.NONE;
                        set1 = false;
                        set2 = false;
                        set3 = false;
                        set4 = false;
                        set5 = false;
                        button2.IsEnabled = true;
                        button1.IsEnabled = false;
                        btnStrike.IsEnabled = false;

                    }
                    playFaceOff();

                }
            }
            else if (questionCount == 3 || questionCount == 4)
            {
                // Slot 3 for Teams C and D.
                if (Answers.Count > 2)
                {
                    if (trn == TURN.teamC && set3 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer3.Text = Answers[2];
                        int mark = Marks[2];
                        if (team3Active)
                        {

                            team3.team_mark += mark;


                            team3.team_round_mark += mark;
                        }
                        txtTeamA.Text = Convert.ToString(team3.team_mark);


                        txtMark3.Text = Convert.ToString(Marks[2]);
                        set3 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();


                    }
                    else if (trn == TURN.teamD && set3 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer3.Text = Answers[2];
                        int mark = Marks[2];
                        if (team4Active)
                        {

                            team4.team_mark += mark;

                            team4.team_round_mark += mark;
                        }
                        txtTeamB.Text = Convert.ToString(team4.team_mark);


                        txtMark3.Text = Convert.ToString(Marks[2]);
                        set3 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();
                    }
                    else if (trn == TURN.none)
                    {
                        MessageBox.Show("Please select a team first");
                    }

                    if (answerCount == Answers.Count)
                    {
                        endque = ENDQUESTIONLEVEL.NONE;
                        set1 = false;
                        set2 = false;
                        set3 = false;
                        set4 = false;
                        set5 = false;
                        button2.IsEnabled = true;
                        button1.IsEnabled = false;
                        btnStrike.IsEnabled = false;

                    }
                    playFaceOff();

                }
            }else if (questionCount == 5 || questionCount == 6)
            {
                // Slot 3 for Teams E and F.
                if (Answers.Count > 2)
                {
                    if (trn == TURN.teamE && set3 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer3.Text = Answers[2];
                        int mark = Marks[2];
                        if (team5Active)
                        {

                            team5.team_mark += mark;

                            team5.team_round_mark += mark;


                        }
                        txtTeamA.Text = Convert.ToString(team5.team_mark);


                        txtMark3.Text = Convert.ToString(Marks[2]);
                        set3 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();


                    }
                    else if (trn == TURN.teamF && set3 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer3.Text = Answers[2];
                        int mark = Marks[2];
                        if (team6Active)
                        {

                            team6.team_mark += mark;

                            team6.team_round_mark += mark;
                        }
                        txtTeamB.Text = Convert.ToString(team6.team_mark);


                        txtMark3.Text = Convert.ToString(Marks[2]);
                        set3 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();
                    }
                    else if (trn == TURN.none)
                    {
                        MessageBox.Show("Please select a team first");
                    }

                    if (answerCount == Answers.Count)
                    {
                        endque = ENDQUESTIONLEVEL.NONE;
                        set1 = false;
                        set2 = false;
                        set3 = false;
                        set4 = false;
                        set5 = false;
                        button2.IsEnabled = true;
                        button1.IsEnabled = false;
                        btnStrike.IsEnabled = false;

                    }
                    playFaceOff();

                }
            }
            else if (questionCount == 7)
            {
                // Tie-breaker reveal of slot 3, without scoring.
                MediaPlayer mp = new MediaPlayer();
                mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                mp.Play();
                txtAnswer3.Text = Answers[2];
                txtMark3.Text = Convert.ToString(Marks[2]);
            }

        }

        /// <summary>
        /// Reveals slot 4 by the same rules, using Answers[3], Marks[3] and set4; the row is shown
        /// only for questions with four or more answers.
        /// </summary>
        private void btnAnswer4_Click(object sender, RoutedEventArgs e)
        {
            if (questionCount == 1 || questionCount == 2)
            {
                // Guards index 3, so on questions with fewer than four answers a click does
                // nothing.
                if (Answers.Count > 3)
                {
                    if (trn == TURN.teamA && set4 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer4.Text = Answers[3];
                        int mark = Marks[3];
                        if (team1Active)
                        {

                            team1.team_mark += mark;

                            team1.team_round_mark += mark;

                        }
                        txtTeamA.Text = Convert.ToString(team1.team_mark);


                        txtMark4.Text = Convert.ToString(Marks[3]);
                        set4 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();


                    }
                    else if (trn == TURN.teamB && set4 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer4.Text = Answers[3];
                        int mark = Marks[3];
                        if (team2Active)
                        {

                            team2.team_mark += mark;


                            team2.team_round_mark += mark;
                        }
                        txtTeamB.Text = Convert.ToString(team2.team_mark);


                        txtMark4.Text = Convert.ToString(Marks[3]);
                        set4 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();
                    }
                    else if (trn == TURN.none)
                    {
                        MessageBox.Show("Please select a team first");
                    }

                    if (answerCount == Answers.Count)
                    {
                        endque = ENDQUESTIONLEVEL.NONE;
                        set1 = false;
                        set2 = false;
                        set3 = false;
                        set4 = false;
                        set5 = false;
                        button2.IsEnabled = true;
                        button1.IsEnabled = false;
                        btnStrike.IsEnabled = false;
                        // Also enables btnNoAnswer; button2_Click enables it again when the next
                        // question starts.
                        btnNoAnswer.IsEnabled = true;

                    }
                    playFaceOff();

                }
            }
            else if (questionCount == 3 || questionCount == 4)
            {
                // Slot 4 for Teams C and D.
                if (Answers.Count > 3)
                {
                    if (trn == TURN.teamC && set4 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer4.Text = Answers[3];
                        int mark = Marks[3];
                        if (team3Active)
                        {

                            team3.team_mark += mark;


                            team3.team_round_mark += mark;
                        }
                        txtTeamA.Text = Convert.ToString(team3.team_mark);


                        txtMark4.Text = Convert.ToString(Marks[3]);
                        set4 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();


                    }
                    else if (trn == TURN.teamD && set4 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer4.Text = Answers[3];
                        int mark = Marks[3];
                        if (team4Active)
                        {

                            team4.team_mark += mark;

                            team4.team_round_mark += mark;
                        }
                        txtTeamB.Text = Convert.ToString(team4.team_mark);


                        txtMark4.Text = Convert.ToString(Marks[3]);
                        set4 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();
                    }
                    else if (trn == TURN.none)
                    {
                        MessageBox.Show("Please select a team first");
                    }

                    if (answerCount == Answers.Count)
                    {
                        endque = ENDQUESTIONLEVEL.NONE;
                        set1 = false;
                        set2 = false;
                        set3 = false;
                        set4 = false;
                        set5 = false;
                        button2.IsEnabled = true;
                        button1.IsEnabled = false;
                        btnStrike.IsEnabled = false;
                        btnNoAnswer.IsEnabled = true;

                    }
                    playFaceOff();

                }
            }else if (questionCount == 5 || questionCount == 6)
            {
                // Slot 4 for Teams E and F.
                if (Answers.Count > 3)
                {
                    if (trn == TURN.teamE && set4 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer4.Text = Answers[3];
                        int mark = Marks[3];
                        if (team5Active)
                        {

                            team5.team_mark += mark;


                            team5.team_round_mark += mark;

                        }
                        txtTeamA.Text = Convert.ToString(team5.team_mark);


                        txtMark4.Text = Convert.ToString(Marks[3]);
                        set4 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();


                    }
                    else if (trn == TURN.teamF && set4 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer4.Text = Answers[3];
                        int mark = Marks[3];
                        if (team6Active)
                        {

                            team6.team_mark += mark;

                            team6.team_round_mark += mark;
                        }
                        txtTeamB.Text = Convert.ToString(team6.team_mark);


                        txtMark4.Text = Convert.ToString(Marks[3]);
                        set4 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();
                    }
                    else if (trn == TURN.none)
                    {
                        MessageBox.Show("Please select a team first");
                    }

                    if (answerCount == Answers.Count)
                    {
                        endque = ENDQUESTIONLEVEL.NONE;
                        set1 = false;
                        set2 = false;
                        set3 = false;
                        set4 = false;
                        set5 = false;
                        button2.IsEnabled = true;
                        button1.IsEnabled = false;
                        btnStrike.IsEnabled = false;
                        btnNoAnswer.IsEnabled = true;

                    }
                    playFaceOff();

                }
            }
            else if (questionCount == 7)
            {
                // Tie-breaker reveal of slot 4, without scoring.
                MediaPlayer mp = new MediaPlayer();
                mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                mp.Play();
                txtAnswer4.Text = Answers[3];
                txtMark4.Text = Convert.ToString(Marks[3]);
            }

        }

        /// <summary>
        /// Reveals slot 5 by the same rules, using Answers[4], Marks[4] and set5; only five-answer
        /// questions show this row.
        /// </summary>
        private void btnAnswer5_Click(object sender, RoutedEventArgs e)
        {
            if (questionCount == 1 || questionCount == 2)
            {
                // Guards index 4, which exists only when setQuestion took its five-answer case.
                if (Answers.Count > 4)
                {
                    if (trn == TURN.teamA && set5 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer5.Text = Answers[4];
                        int mark = Marks[4];
                        if (team1Active)
                        {

                            team1.team_mark += mark;

                            team1.team_round_mark += mark;

                        }
                        txtTeamA.Text = Convert.ToString(team1.team_mark);


                        txtMark5.Text = Convert.ToString(Marks[4]);
                        set5 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();


                    }
                    else if (trn == TURN.teamB && set5 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer5.Text = Answers[4];
                        int mark = Marks[4];
                        if (team2Active)
                        {

                            team2.team_mark += mark;



                            team2.team_round_mark += mark;
                        }
                        txtTeamB.Text = Convert.ToString(team2.team_mark);


                        txtMark5.Text = Convert.ToString(Marks[4]);
                        set5 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();
                    }
                    else if (trn == TURN.none)
                    {
                        MessageBox.Show("Please select a team first");
                    }

                    // On a five-answer question this check passes only after all five slots have
                    // scored once.
                    if (answerCount == Answers.Count)
                    {
                        endque = ENDQUESTIONLEVEL.NONE;
                        set1 = false;
                        set2 = false;
                        set3 = false;
                        set4 = false;
                        set5 = false;
                        button2.IsEnabled = true;
                        button1.IsEnabled = false;
                        btnStrike.IsEnabled = false;

                    }
                    playFaceOff();

                }
            }
            else if (questionCount == 3 || questionCount == 4)
            {
                // Slot 5 for Teams C and D.
                if (Answers.Count > 4)
                {
                    if (trn == TURN.teamC && set5 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer5.Text = Answers[4];
                        int mark = Marks[4];
                        if (team3Active)
                        {

                            team3.team_mark += mark;


                            team3.team_round_mark += mark;
                        }

                        txtTeamA.Text = Convert.ToString(team3.team_mark);


                        txtMark5.Text = Convert.ToString(Marks[4]);
                        set5 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();


                    }
                    else if (trn == TURN.teamD && set5 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer5.Text = Answers[4];
                        int mark = Marks[4];
                        if (team4Active)
                        {

                            team4.team_mark += mark;

                            team4.team_round_mark += mark;
                        }

                        txtTeamB.Text = Convert.ToString(team4.team_mark);


                        txtMark5.Text = Convert.ToString(Marks[4]);
                        set5 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();
                    }
                    else if (trn == TURN.none)
                    {
                        MessageBox.Show("Please select a team first");
                    }

                    if (answerCount == Answers.Count)
                    {
                        endque = ENDQUESTIONLEVEL.NONE;
                        set1 = false;
                        set2 = false;
                        set3 = false;
                        set4 = false;
                        set5 = false;
                        button2.IsEnabled = true;
                        button1.IsEnabled = false;
                        btnStrike.IsEnabled = false;

                    }
                    playFaceOff();

                }
            }
            else if (questionCount == 5 || questionCount == 6)
            {
                // Slot 5 for Teams E and F.
                if (Answers.Count > 4)
                {
                    if (trn == TURN.teamE && set5 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer5.Text = Answers[4];
                        int mark = Marks[4];
                        if (team5Active)
                        {

                            team5.team_mark += mark;

                            team5.team_round_mark += mark;

                        }

                        txtTeamA.Text = Convert.ToString(team5.team_mark);


                        txtMark5.Text = Convert.ToString(Marks[4]);
                        set5 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();


                    }
                    else if (trn == TURN.teamF && set5 == false && endque == ENDQUESTIONLEVEL.ENDQUESTION)
                    {

                        txtAnswer5.Text = Answers[4];
                        int mark = Marks[4];
                        if (team6Active)
                        {

                            team6.team_mark += mark;

                            team6.team_round_mark += mark;
                        }
                        txtTeamB.Text = Convert.ToString(team6.team_mark);


                        txtMark5.Text = Convert.ToString(Marks[4]);
                        set5 = true;
                        answerCount++;
                        MediaPlayer mp = new MediaPlayer();
                        mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                        mp.Play();
                    }
                    else if (trn == TURN.none)
                    {
                        MessageBox.Show("Please select a team first");
                    }

                    if (answerCount == Answers.Count)
                    {
                        endque = ENDQUESTIONLEVEL.NONE;
                        set1 = false;
                        set2 = false;
                        set3 = false;
                        set4 = false;
                        set5 = false;
                        button2.IsEnabled = true;
                        button1.IsEnabled = false;
                        btnStrike.IsEnabled = false;

                    }
                    playFaceOff();

                }
            }
            else if (questionCount == 7)
            {
                // Tie-breaker reveal of slot 5, without scoring.
                MediaPlayer mp = new MediaPlayer();
                mp.Open(new Uri("applause-8.wav", UriKind.Relative));
                mp.Play();
                txtAnswer5.Text = Answers[4];
                txtMark5.Text = Convert.ToString(Marks[4]);
            }


        }

        /// <summary>
        /// Relabels the two score columns at the first question of each pair and sets both
        /// displayed scores to 0; only the text changes, which matches team_mark because the new
        /// pair has not scored yet. On the second question of a pair, 2, 4 or 6, nothing changes,
        /// so the boxes keep the pair's running totals. At 7 the score columns are hidden for the
        /// tie-breaker.
        /// </summary>
        private void setheader()
        {
            if (questionCount == 1)
            {
                txtteam1.Text = "Team A";
                txtteam2.Text = "Team B";
                txtTeamA.Text = "0";
                txtTeamB.Text = "0";
            }
            /* ROUND 2 */
            else if (questionCount == 3)
            {
                txtteam1.Text = "Team C";
                txtteam2.Text = "Team D";
                txtTeamA.Text = "0";
                txtTeamB.Text = "0";
            }
            else if (questionCount == 5)
            {
                txtteam1.Text = "Team E";
                txtteam2.Text = "Team F";
                txtTeamA.Text = "0";
                txtTeamB.Text = "0";
            }
            else if (questionCount == 7)
            {
                // 7 comes from setQuestion's final path; hiding and disabling both names and both
                // scores leaves only the answer board.
                txtteam1.IsEnabled = false;
                txtteam1.Visibility = Visibility.Collapsed;
                txtteam2.IsEnabled = false;
                txtteam2.Visibility = Visibility.Collapsed;
                txtTeamA.IsEnabled = false;
                txtTeamA.Visibility = Visibility.Collapsed;
                txtTeamB.IsEnabled = false;
                txtTeamB.Visibility = Visibility.Collapsed;



            }
        }

        /// <summary>
        /// Decides, while the question is in FACEOFF, which team of the current pair takes control.
        /// Checks run in order: a team that scored after the other pressed No Answer keeps control;
        /// a team whose round mark equals Marks[0], the points of the first answer, takes control;
        /// otherwise the turn passes to the other team and, once both have had a face-off turn, the
        /// higher round mark takes control. Taking control sets qrnd to NORMAL, disables button1
        /// and btnNoAnswer and enables btnStrike, so strikes become the only way to pass the turn.
        /// </summary>
        private void playFaceOff()
        {
                if (questionCount == 1 || questionCount == 2)
                {
                    // Example: Team B presses No Answer with Team A still on zero, so the turn
                    // moves to A and NoanswerCountA becomes 1; A then reveals a 15-point answer,
                    // and with Team B still at 0 this branch gives A control.
                    if (trn == TURN.teamA && NoanswerCountA > 0 && team2.team_round_mark == 0
                       && qrnd == QUESTIONROUND.FACEOFF && team1.team_round_mark > 0)
                    {
                        trn = TURN.teamA;//play
                        txtTeamPlaying.Text = "Team A";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                    }
                    else if (trn == TURN.teamB && NoanswerCountA > 0 && team1.team_round_mark == 0
                        && qrnd == QUESTIONROUND.FACEOFF && team2.team_round_mark > 0)
                    {
                        trn = TURN.teamB;//play
                        txtTeamPlaying.Text = "Team B";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                    }
                    else if (team1.team_round_mark == Convert.ToInt32(Marks[0]) && qrnd == QUESTIONROUND.FACEOFF)
                    {
                        trn = TURN.teamA;//play
                        txtTeamPlaying.Text = "Team A";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                    }
                    else if (team2.team_round_mark == Convert.ToInt32(Marks[0]) && qrnd == QUESTIONROUND.FACEOFF)
                    {
                        trn = TURN.teamB;//play
                        txtTeamPlaying.Text = "Team B";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                    }
                    else if (qrnd == QUESTIONROUND.FACEOFF && trn == TURN.teamA)
                    {
                        trn = TURN.teamB;
                        txtTeamPlaying.Text = "Team B";
                        team1Played = true;
                        if (qrnd == QUESTIONROUND.FACEOFF && team1Played == true && team2Played == true)
                        {

                            // Example: B opened with 15 and the turn passed to A, who now reveals
                            // 25; both have played and 25 beats 15, so A takes control.
                            if (team1.team_round_mark > team2.team_round_mark)
                            {

                                trn = TURN.teamA;
                                txtTeamPlaying.Text = "Team A";
                                qrnd = QUESTIONROUND.NORMAL;
                                button1.IsEnabled = false;
                                btnNoAnswer.IsEnabled = false;
                                btnStrike.IsEnabled = true;
                            }
                            else if (team1.team_round_mark < team2.team_round_mark)
                            {
                                trn = TURN.teamB;
                                txtTeamPlaying.Text = "Team B";
                                qrnd = QUESTIONROUND.NORMAL;
                                button1.IsEnabled = false;
                                btnNoAnswer.IsEnabled = false;
                                btnStrike.IsEnabled = true;
                            }


                        }
                    }
                    else if (qrnd == QUESTIONROUND.FACEOFF && trn == TURN.teamB)
                    {
                        // Mirror for Team B: the turn goes to A and B is marked as played; if A
                        // had already played, the higher round mark takes control, and equal marks
                        // go to B through the else.
                        trn = TURN.teamA;//play
                        txtTeamPlaying.Text = "Team A";
                        team2Played = true;

                        if (qrnd == QUESTIONROUND.FACEOFF && team1Played == true && team2Played == true)
                        {

                            if (team1.team_round_mark > team2.team_round_mark)
                            {
                                trn = TURN.teamA;
                                txtTeamPlaying.Text = "Team A";
                                qrnd = QUESTIONROUND.NORMAL;
                                button1.IsEnabled = false;
                                btnNoAnswer.IsEnabled = false;
                                btnStrike.IsEnabled = true;
                            }
                            else
                            {
                                trn = TURN.teamB;
                                txtTeamPlaying.Text = "Team B";
                                qrnd = QUESTIONROUND.NORMAL;
                                button1.IsEnabled = false;
                                btnNoAnswer.IsEnabled = false;
                                btnStrike.IsEnabled = true;
                            }

                        }
                    }
                }
                else if (questionCount == 3 || questionCount == 4)
                {
                    // Questions 3 and 4 run the same checks for Teams C and D, with NoanswerCountB
                    // as the pair's no-answer counter.
                    if (trn == TURN.teamC && NoanswerCountB > 0 && team4.team_round_mark == 0
                   && qrnd == QUESTIONROUND.FACEOFF && team3.team_round_mark > 0)
                    {
                        trn = TURN.teamC;//play
                        txtTeamPlaying.Text = "Team C";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                    }
                    else if (trn == TURN.teamD && NoanswerCountB > 0 && team3.team_round_mark == 0
                        && qrnd == QUESTIONROUND.FACEOFF && team4.team_round_mark > 0)
                    {
                        trn = TURN.teamD;//play
                        txtTeamPlaying.Text = "Team D";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                    }
                    else if (team3.team_round_mark == Convert.ToInt32(Marks[0]) && qrnd == QUESTIONROUND.FACEOFF)
                    {
                        trn = TURN.teamC;//play
                        txtTeamPlaying.Text = "Team C";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                    }
                    else if (team4.team_round_mark == Convert.ToInt32(Marks[0]) && qrnd == QUESTIONROUND.FACEOFF)
                    {
                        trn = TURN.teamD;//play
                        txtTeamPlaying.Text = "Team D";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                    }
                    else if (qrnd == QUESTIONROUND.FACEOFF && trn == TURN.teamC)
                    {
                        // Team C answered without settling the face-off, so the turn goes to D and
                        // C is marked as played.
                        trn = TURN.teamD;//play
                        txtTeamPlaying.Text = "Team D";
                        team3Played = true;
                        if (qrnd == QUESTIONROUND.FACEOFF && team3Played == true && team4Played == true)
                        {

                            if (team3.team_round_mark > team4.team_round_mark)
                            {
                                trn = TURN.teamC;
                                txtTeamPlaying.Text = "Team C";
                                qrnd = QUESTIONROUND.NORMAL;
                                button1.IsEnabled = false;
                                btnNoAnswer.IsEnabled = false;
                                btnStrike.IsEnabled = true;
                            }
                            else if (team3.team_round_mark < team4.team_round_mark)
                            {
                                trn = TURN.teamD;
                                txtTeamPlaying.Text = "Team D";
                                qrnd = QUESTIONROUND.NORMAL;
                                button1.IsEnabled = false;
                                btnNoAnswer.IsEnabled = false;
                                btnStrike.IsEnabled = true;
                            }
                        }
                    }
                    else if (qrnd == QUESTIONROUND.FACEOFF && trn == TURN.teamD)
                    {
                        // Mirror for Team D: the turn goes to C, and if both have played the
                        // higher round mark takes control, equal marks going to D.
                        trn = TURN.teamC;//play
                        txtTeamPlaying.Text = "Team C";
                        team4Played = true;
                        if (qrnd == QUESTIONROUND.FACEOFF && team3Played == true && team4Played == true)
                        {

                            if (team3.team_round_mark > team4.team_round_mark)
                            {
                                trn = TURN.teamC;
                                txtTeamPlaying.Text = "Team C";
                                qrnd = QUESTIONROUND.NORMAL;
                                button1.IsEnabled = false;
                                btnNoAnswer.IsEnabled = false;
                                btnStrike.IsEnabled = true;
                            }
                            else
                            {
                                trn = TURN.teamD;
                                txtTeamPlaying.Text = "Team D";
                                qrnd = QUESTIONROUND.NORMAL;
                                button1.IsEnabled = false;
                                btnNoAnswer.IsEnabled = false;
                                btnStrike.IsEnabled = true;
                            }
                        }
                    }
                }
                else if (questionCount == 5 || questionCount == 6)
                {
                    // Questions 5 and 6 run the same checks for Teams E and F, with NoanswerCountC
                    // as the pair's no-answer counter.
                    if (trn == TURN.teamE && NoanswerCountC > 0 && team6.team_round_mark == 0
                   && qrnd == QUESTIONROUND.FACEOFF && team5.team_round_mark > 0)
                    {
                        trn = TURN.teamE;//play
                        txtTeamPlaying.Text = "Team E";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                    }
                    else if (trn == TURN.teamF && NoanswerCountC > 0 && team5.team_round_mark == 0
                        && qrnd == QUESTIONROUND.FACEOFF && team6.team_round_mark > 0)
                    {
                        trn = TURN.teamF;//play
                        txtTeamPlaying.Text = "Team F";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                    }
                    else if (team5.team_round_mark == Convert.ToInt32(Marks[0]) && qrnd == QUESTIONROUND.FACEOFF)
                    {
                        trn = TURN.teamE;//play
                        txtTeamPlaying.Text = "Team E";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                    }
                    else if (team6.team_round_mark == Convert.ToInt32(Marks[0]) && qrnd == QUESTIONROUND.FACEOFF)
                    {
                        trn = TURN.teamF;//play
                        txtTeamPlaying.Text = "Team F";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                    }
                    else if (qrnd == QUESTIONROUND.FACEOFF && trn == TURN.teamE)
                    {
                        // Team E answered without settling the face-off, so the turn goes to F and
                        // E is marked as played.
                        trn = TURN.teamF;//play
                        txtTeamPlaying.Text = "Team F";
                        team5Played = true;
                        if (qrnd == QUESTIONROUND.FACEOFF && team5Played == true && team6Played == true)
                        {

                            if (team5.team_round_mark > team6.team_round_mark)
                            {
                                trn = TURN.teamE;
                                txtTeamPlaying.Text = "Team E";
                                qrnd = QUESTIONROUND.NORMAL;
                                button1.IsEnabled = false;
                                btnNoAnswer.IsEnabled = false;
                                btnStrike.IsEnabled = true;
                            }
                            else if (team5.team_round_mark < team6.team_round_mark)
                            {
                                trn = TURN.teamF;
                                txtTeamPlaying.Text = "Team F";
                                qrnd = QUESTIONROUND.NORMAL;
                                button1.IsEnabled = false;
                                btnNoAnswer.IsEnabled = false;
                                btnStrike.IsEnabled = true;
                            }
                        }
                    }
                    else if (qrnd == QUESTIONROUND.FACEOFF && trn == TURN.teamF)
                    {
                        // Mirror for Team F: the turn goes to E, and if both have played the
                        // higher round mark takes control, equal marks going to F.
                        trn = TURN.teamE;//play
                        txtTeamPlaying.Text = "Team E";
                        team6Played = true;
                        if (qrnd == QUESTIONROUND.FACEOFF && team5Played == true && team6Played == true)
                        {

                            if (team5.team_round_mark > team6.team_round_mark)
                            {
                                trn = TURN.teamE;
                                txtTeamPlaying.Text = "Team E";
                                qrnd = QUESTIONROUND.NORMAL;
                                button1.IsEnabled = false;
                                btnNoAnswer.IsEnabled = false;
                                btnStrike.IsEnabled = true;
                            }
                            else
                            {
                                trn = TURN.teamF;
                                txtTeamPlaying.Text = "Team F";
                                qrnd = QUESTIONROUND.NORMAL;
                                button1.IsEnabled = false;
                                btnNoAnswer.IsEnabled = false;
                                btnStrike.IsEnabled = true;
                            }
                        }
                    }
                }


        }

        /// <summary>
        /// Records a wrong answer for the team in control: it opens popup1, plays boo-01.wav and
        /// adds a mistake to the team named by trn within the current pair. At
        /// TeamClass.MAX_MISTAKE the turn passes to the other team, the struck team's count returns
        /// to zero and its active flag clears, so its later reveals on this question add no points.
        /// When both teams of the pair are inactive, txtTeamPlaying shows Round Over. At
        /// questionCount 7, or with trn at none, only the popup and the sound happen.
        /// </summary>
        private void btnStrike_Click(object sender, RoutedEventArgs e)
        {
            popup1.IsOpen = true;
            // StaysOpen false lets the popup close when the user clicks elsewhere in the window.
            popup1.StaysOpen = false;
            MediaPlayer mp = new MediaPlayer();
            mp.Open(new Uri("boo-01.wav", UriKind.Relative));
            mp.Play();
            if (questionCount == 1 || questionCount == 2)
            {
                if (trn == TURN.teamA)
                {
                    team1.team_mistakes += 1;
                    txtMistake.Text = Convert.ToString(team1.team_mistakes);

                    // Equality is enough because the count only rises by one per strike from zero.
                    if (team1.team_mistakes == TeamClass.MAX_MISTAKE)
                    {
                        trn = TURN.teamB;
                        team1.team_mistakes = 0;
                        txtTeamPlaying.Text = "Team B";
                        // The box then shows the incoming team's own mistakes, which start at zero
                        // for each question.
                        txtMistake.Text = Convert.ToString(team2.team_mistakes);
                        team1Active = false;

                    }

                    // Both flags false means both teams reached the limit on this question; the
                    // text is only a message, and the turn stays with the team just handed it.
                    if (team1Active == false && team2Active == false)
                    {
                        this.txtTeamPlaying.Text = "Round Over";
                    }

                }
                else if (trn == TURN.teamB)
                {
                    team2.team_mistakes += 1;
                    txtMistake.Text = Convert.ToString(team2.team_mistakes);

                    if (team2.team_mistakes == TeamClass.MAX_MISTAKE)
                    {
                        trn = TURN.teamA;
                        team2.team_mistakes = 0;
                        txtTeamPlaying.Text = "Team A";
                        txtMistake.Text = Convert.ToString(team1.team_mistakes);
                        team2Active = false;
                    }

                    if (team1Active == false && team2Active == false)
                    {
                        this.txtTeamPlaying.Text = "Round Over";
                    }
                }
            }else if (questionCount == 3 || questionCount == 4)
            {
                // Questions 3 and 4: the same strike rules for Teams C and D.
                if (trn == TURN.teamC)
                {
                    team3.team_mistakes += 1;
                    txtMistake.Text = Convert.ToString(team3.team_mistakes);

                    if (team3.team_mistakes == TeamClass.MAX_MISTAKE)
                    {
                        trn = TURN.teamD;
                        team3.team_mistakes = 0;
                        txtTeamPlaying.Text = "Team D";
                        txtMistake.Text = Convert.ToString(team4.team_mistakes);
                        team3Active = false;

                    }

                    if (team3Active == false && team4Active == false)
                    {
                        this.txtTeamPlaying.Text = "Round Over";
                    }

                }
                else if (trn == TURN.teamD)
                {
                    team4.team_mistakes += 1;
                    txtMistake.Text = Convert.ToString(team4.team_mistakes);

                    if (team4.team_mistakes == TeamClass.MAX_MISTAKE)
                    {
                        trn = TURN.teamC;
                        team4.team_mistakes = 0;
                        txtTeamPlaying.Text = "Team C";
                        txtMistake.Text = Convert.ToString(team3.team_mistakes);
                        team4Active = false;
                    }

                    if (team3Active == false && team4Active == false)
                    {
                        this.txtTeamPlaying.Text = "Round Over";
                    }
                }
            }
            else if (questionCount == 5 || questionCount == 6)
            {
                // Questions 5 and 6: the same strike rules for Teams E and F.
                if (trn == TURN.teamE)
                {
                    team5.team_mistakes += 1;
                    txtMistake.Text = Convert.ToString(team5.team_mistakes);

                    if (team5.team_mistakes == TeamClass.MAX_MISTAKE)
                    {
                        trn = TURN.teamF;
                        team5.team_mistakes = 0;
                        txtTeamPlaying.Text = "Team F";
                        txtMistake.Text = Convert.ToString(team6.team_mistakes);
                        team5Active = false;

                    }

                    if (team5Active == false && team6Active == false)
                    {
                        this.txtTeamPlaying.Text = "Round Over";
                    }

                }
                else if (trn == TURN.teamF)
                {
                    team6.team_mistakes += 1;
                    txtMistake.Text = Convert.ToString(team6.team_mistakes);

                    if (team6.team_mistakes == TeamClass.MAX_MISTAKE)
                    {
                        trn = TURN.teamE;
                        team6.team_mistakes = 0;
                        txtTeamPlaying.Text = "Team E";
                        txtMistake.Text = Convert.ToString(team5.team_mistakes);
                        team6Active = false;
                    }

                    if (team5Active == false && team6Active == false)
                    {
                        this.txtTeamPlaying.Text = "Round Over";
                    }
                }
            }

            
        }

        /// <summary>
        /// Handles a team giving no answer during the face-off. The turn goes to the other team of
        /// the pair; if that team has nothing on this question yet, the face-off goes on and the
        /// pair's no-answer counter rises for playFaceOff to read, but if it already scored, it
        /// takes control straight away and the question moves to NORMAL. Outside the face-off, or
        /// with trn at none, only the sound plays.
        /// </summary>
        private void btnNoAnswer_Click(object sender, RoutedEventArgs e)
        {
          
            MediaPlayer mp = new MediaPlayer();
            mp.Open(new Uri("boo-01.wav", UriKind.Relative));
            mp.Play();
            if (questionCount == 1 || questionCount == 2)
            {
                if (trn == TURN.teamA)
                {
                    // The first branch applies while Team B has no points on this question, the
                    // second when it has some: for example B revealed 20 points, the turn passed
                    // to A, and A now presses No Answer, which gives B control.
                    if (team2.team_round_mark == 0 && qrnd == QUESTIONROUND.FACEOFF)
                    {
                        trn = TURN.teamB;
                        txtTeamPlaying.Text = "Team B";
                        // NoanswerCountA is raised here and cleared by setQuestion, so the pass
                        // rule in playFaceOff applies only to this question's face-off.
                        NoanswerCountA += 1;
                    }
                    else if (qrnd == QUESTIONROUND.FACEOFF && team2.team_round_mark > 0)
                    {
                        trn = TURN.teamB;
                        txtTeamPlaying.Text = "Team B";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                        NoanswerCountA += 1;
                    }
                }
                else if (trn == TURN.teamB)
                {
                    if (team1.team_round_mark == 0 && qrnd == QUESTIONROUND.FACEOFF)
                    {
                        trn = TURN.teamA;
                        txtTeamPlaying.Text = "Team A";
                        NoanswerCountA += 1;
                    }
                    else if (qrnd == QUESTIONROUND.FACEOFF && team1.team_round_mark > 0)
                    {
                        trn = TURN.teamA;
                        txtTeamPlaying.Text = "Team A";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                        NoanswerCountA += 1;
                    }
                }
            }else if (questionCount == 3 || questionCount == 4)
            {
                // Questions 3 and 4: the same rules for Teams C and D, counted in NoanswerCountB.
                if (trn == TURN.teamC)
                {
                    if (team4.team_round_mark == 0 && qrnd == QUESTIONROUND.FACEOFF)
                    {
                        trn = TURN.teamD;
                        txtTeamPlaying.Text = "Team D";
                        NoanswerCountB += 1;
                    }
                    else if (qrnd == QUESTIONROUND.FACEOFF && team4.team_round_mark > 0)
                    {
                        trn = TURN.teamD;
                        txtTeamPlaying.Text = "Team D";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                        NoanswerCountB += 1;
                    }
                }
                else if (trn == TURN.teamD)
                {
                    if (team3.team_round_mark == 0 && qrnd == QUESTIONROUND.FACEOFF)
                    {
                        trn = TURN.teamC;
                        txtTeamPlaying.Text = "Team C";
                        NoanswerCountB += 1;
                    }
                    else if (qrnd == QUESTIONROUND.FACEOFF && team3.team_round_mark > 0)
                    {
                        trn = TURN.teamC;
                        txtTeamPlaying.Text = "Team C";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                        NoanswerCountB += 1;
                    }
                }
            }else if (questionCount == 5 || questionCount == 6)
            {
                // Questions 5 and 6: the same rules for Teams E and F, counted in NoanswerCountC.
                if (trn == TURN.teamE)
                {
                    if (team6.team_round_mark == 0 && qrnd == QUESTIONROUND.FACEOFF)
                    {
                        trn = TURN.teamF;
                        txtTeamPlaying.Text = "Team F";
                        NoanswerCountC += 1;
                    }
                    else if (qrnd == QUESTIONROUND.FACEOFF && team6.team_round_mark > 0)
                    {
                        trn = TURN.teamF;
                        txtTeamPlaying.Text = "Team F";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                        NoanswerCountC += 1;
                    }
                }
                else if (trn == TURN.teamF)
                {
                    if (team5.team_round_mark == 0 && qrnd == QUESTIONROUND.FACEOFF)
                    {
                        trn = TURN.teamE;
                        txtTeamPlaying.Text = "Team E";
                        NoanswerCountC += 1;
                    }
                    else if (qrnd == QUESTIONROUND.FACEOFF && team5.team_round_mark > 0)
                    {
                        trn = TURN.teamE;
                        txtTeamPlaying.Text = "Team E";
                        qrnd = QUESTIONROUND.NORMAL;
                        button1.IsEnabled = false;
                        btnNoAnswer.IsEnabled = false;
                        btnStrike.IsEnabled = true;
                        NoanswerCountC += 1;
                    }
                }
            }



        }

        /// <summary>
        /// Opens the roster popup for the pair starting with this question: TeamRooster1 at
        /// question 1, TeamRooster2 at 3 and TeamRooster3 at 5; the second question of each pair
        /// and the tie-breaker open nothing. StaysOpen false lets each popup close on a click
        /// elsewhere.
        /// </summary>
        private void showRooster()
        {
            if (questionCount == 1)
            {
                this.TeamRooster1.IsOpen = true;
                this.TeamRooster1.StaysOpen = false;
            }
            else if (questionCount == 3)
            {
                this.TeamRooster2.IsOpen = true;
                this.TeamRooster2.StaysOpen = false;
            }
            else if (questionCount == 5)
            {
                this.TeamRooster3.IsOpen = true;
                this.TeamRooster3.StaysOpen = false;
            }
        }

        /// <summary>
        /// Announces the higher of the team7 and team8 round marks once both flags are set; equal
        /// marks show no message.
        /// </summary>
        private void announceWinner()
        {
            if (TeamAPlayed == true && TeamBPlayed == true)
            {
                if (team7.team_round_mark > team8.team_round_mark)
                {
                    MessageBox.Show(team7.team_name + " is the final winner");
                }
                else if (team8.team_round_mark > team7.team_round_mark)
                {
                    MessageBox.Show(team8.team_name + " is the final winner");
                }
            }
        }

        /// <summary>
        /// Names a winner only when one of team7, team8 and team9 has a round mark strictly above
        /// both others; any tie for the top shows nothing.
        /// </summary>
        private void announceWinner2()
        {
            if (TeamAPlayed == true && TeamBPlayed == true && TeamCPlayed == true)
            {
                if (team7.team_round_mark > team8.team_round_mark && team7.team_round_mark > team9.team_round_mark)
                {
                    MessageBox.Show(team7.team_name + " is the final winner");
                }
                else if (team8.team_round_mark > team7.team_round_mark && team8.team_round_mark > team9.team_round_mark)
                {
                    MessageBox.Show(team8.team_name + " is the final winner");
                }
                else if (team9.team_round_mark > team7.team_round_mark && team9.team_round_mark > team8.team_round_mark)
                {
                    MessageBox.Show(team9.team_name + " is the final winner");
                }
            }
        }

        /// <summary>
        /// Ranks the six teams by team_mark and fills the AnnounceResults popup. OrderBy sorts
        /// ascending and keeps the original order among equal marks, so sortedList[5] is the
        /// highest total and ties stay in team1 to team6 order. Three equal top marks are announced
        /// as a three-way tie and two as a two-way tie, both calling setTieBreaker; otherwise one
        /// winner is named and the other five scores are listed.
        /// </summary>
        private void btnResults_Click(object sender, RoutedEventArgs e)
        {

            List<TeamClass> allTeams = new List<TeamClass>();
            allTeams.Add(team1);
            allTeams.Add(team2);
            allTeams.Add(team3);
            allTeams.Add(team4);
            allTeams.Add(team5);
            allTeams.Add(team6);

            List<TeamClass> sortedList = allTeams.OrderBy(o => o.team_mark).ToList();

            // Example: totals A 120, B 80, C 120, D 60, E 120, F 30 sort to F, D, B, A, C, E, so
            // entries 3, 4 and 5 are A, C and E, all at 120, and the message names E, C and A.
            // Ties among four or more teams also land here, since only the top three entries are
            // compared.
            if (sortedList[5].team_mark == sortedList[4].team_mark && sortedList[4].team_mark == sortedList[3].team_mark)
            {
                this.AnnounceResults.IsOpen = true;
                this.AnnounceResults.StaysOpen = false;
                lblWinner.Content = "Congratulations !! There is a Tie between " + sortedList[5].team_name + ",\n" +
                                     sortedList[4].team_name + " and " + sortedList[3].team_name + " with " + Convert.ToString(sortedList[5].team_mark) + " Points.";
                // The remaining three teams are listed from highest to lowest in lblTeam2 to
                // lblTeam4.
                lblTeam2.Content = sortedList[2].team_name + " scored " + Convert.ToString(sortedList[2].team_mark) + " Points.";
                lblTeam3.Content = sortedList[1].team_name + " scored " + Convert.ToString(sortedList[1].team_mark) + " Points.";
                lblTeam4.Content = sortedList[0].team_name + " scored " + Convert.ToString(sortedList[0].team_mark) + " Points.";

                TeamClass tieTeam1 = sortedList[5];
                TeamClass tieTeam2 = sortedList[4];
                TeamClass tieTeam3 = sortedList[3];

                // Prepares the board for the held-back question; its answers are already in
                // Answers and Marks, and questionCount 7 makes the answer buttons reveal them.
                setTieBreaker();



            }
            else if (sortedList[5].team_mark == sortedList[4].team_mark)
            {
                // Two-way tie: the other four teams go into lblTeam2 to lblTeam5, highest first.
                this.AnnounceResults.IsOpen = true;
                this.AnnounceResults.StaysOpen = false;
                lblWinner.Content = "Congratulations !! There is a Tie between " + sortedList[5].team_name + "\n and "
                                     + sortedList[4].team_name + " with " + Convert.ToString(sortedList[5].team_mark) + " Points.";
                lblTeam2.Content = sortedList[3].team_name + " scored " + Convert.ToString(sortedList[3].team_mark) + " Points.";
                lblTeam3.Content = sortedList[2].team_name + " scored " + Convert.ToString(sortedList[2].team_mark) + " Points.";
                lblTeam4.Content = sortedList[1].team_name + " scored " + Convert.ToString(sortedList[1].team_mark) + " Points.";
                lblTeam5.Content = sortedList[0].team_name + " scored " + Convert.ToString(sortedList[0].team_mark) + " Points.";

                TeamClass tieTeam1 = sortedList[5];
                TeamClass tieTeam2 = sortedList[4];

                setTieBreaker();
            }
            else
            {
                // Single winner: sortedList[5] is named and the rest fill lblTeam2 to lblTeam6 in
                // descending order.
                this.AnnounceResults.IsOpen = true;
                this.AnnounceResults.StaysOpen = false;
                lblWinner.Content = "Congratulations !! " + sortedList[5].team_name + " is the Winner with " + Convert.ToString(sortedList[5].team_mark) + " Points.";
                lblTeam2.Content = sortedList[4].team_name + " scored " + Convert.ToString(sortedList[4].team_mark) + " Points.";
                lblTeam3.Content = sortedList[3].team_name + " scored " + Convert.ToString(sortedList[3].team_mark) + " Points.";
                lblTeam4.Content = sortedList[2].team_name + " scored " + Convert.ToString(sortedList[2].team_mark) + " Points.";
                lblTeam5.Content = sortedList[1].team_name + " scored " + Convert.ToString(sortedList[1].team_mark) + " Points.";
                lblTeam6.Content = sortedList[0].team_name + " scored " + Convert.ToString(sortedList[0].team_mark) + " Points.";
            }





        }


        /// <summary>
        /// Turns the game board into the tie-breaker board: hides the mistake and turn displays,
        /// shows TieBreakerQ and resets all five rows to numbered placeholders with Unknown2 in
        /// every mark box. It changes no scores or game state; the answers themselves were loaded
        /// by setQuestion's final path.
        /// </summary>
        private void setTieBreaker()
        {
            label3.Visibility = Visibility.Collapsed;
            txtMistake.Visibility = Visibility.Collapsed;
            label5.Visibility = Visibility.Collapsed;
            txtTeamPlaying.IsEnabled = false;
            txtTeamPlaying.Visibility = Visibility.Collapsed;
            txtQuestion.Text = TieBreakerQ;



            txtAnswer1.Text = "Answer 1";
            txtAnswer2.Text = "Answer 2";
            txtAnswer3.Text = "Answer 3";
            txtAnswer4.Text = "Answer 4";
            txtAnswer5.Text = "Answer 5";


            txtMark1.Text = Unknown2;
            txtMark2.Text = Unknown2;
            txtMark3.Text = Unknown2;
            txtMark4.Text = Unknown2;
            txtMark5.Text = Unknown2;

            // The last normal question may have collapsed some rows; the tie-breaker uses all five.
            txtAnswer1.Visibility = Visibility.Visible;
            txtAnswer2.Visibility = Visibility.Visible;
            txtAnswer3.Visibility = Visibility.Visible;
            txtAnswer4.Visibility = Visibility.Visible;
            txtAnswer5.Visibility = Visibility.Visible;
            txtMark1.Visibility = Visibility.Visible;
            txtMark2.Visibility = Visibility.Visible;
            txtMark3.Visibility = Visibility.Visible;
            txtMark4.Visibility = Visibility.Visible;
            txtMark5.Visibility = Visibility.Visible;


        }

        /// <summary>
        /// Performs the same board reset as setTieBreaker, step for step.
        /// </summary>
        private void setTieBreaker2(TeamClass teamA, TeamClass teamB, TeamClass teamC)
        {
            label3.Visibility = Visibility.Collapsed;
            txtMistake.Visibility = Visibility.Collapsed;
            label5.Visibility = Visibility.Collapsed;
            txtTeamPlaying.IsEnabled = false;
            txtTeamPlaying.Visibility = Visibility.Collapsed;
            txtQuestion.Text = TieBreakerQ;



            txtAnswer1.Text = "Answer 1";
            txtAnswer2.Text = "Answer 2";
            txtAnswer3.Text = "Answer 3";
            txtAnswer4.Text = "Answer 4";
            txtAnswer5.Text = "Answer 5";


            txtMark1.Text = Unknown2;
            txtMark2.Text = Unknown2;
            txtMark3.Text = Unknown2;
            txtMark4.Text = Unknown2;
            txtMark5.Text = Unknown2;

            // The last normal question may have collapsed some rows; the tie-breaker uses all five.
            txtAnswer1.Visibility = Visibility.Visible;
            txtAnswer2.Visibility = Visibility.Visible;
            txtAnswer3.Visibility = Visibility.Visible;
            txtAnswer4.Visibility = Visibility.Visible;
            txtAnswer5.Visibility = Visibility.Visible;
            txtMark1.Visibility = Visibility.Visible;
            txtMark2.Visibility = Visibility.Visible;
            txtMark3.Visibility = Visibility.Visible;
            txtMark4.Visibility = Visibility.Visible;
            txtMark5.Visibility = Visibility.Visible;


        }
    }
}
