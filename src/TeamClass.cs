namespace FamilyFued
{
    /// <summary>
    /// One team's name and scores: team_mark is the game total, team_round_mark the current
    /// question's, and team_mistakes the strikes in the current turn.
    /// </summary>
    public class TeamClass
    {
        /// <summary>
        /// The strike count at which a team is out of the question (three-strike logic).
        /// </summary>
        public const int MAX_MISTAKE = 3;

        public string team_name;
        public int team_mark = 0;
        public int team_round_mark = 0;
        public int team_mistakes = 0;
    }
}
