// Stand-in for the game services' sign-in and leaderboards plug-in, which is not rebuilt here:
// nothing is sent anywhere; it keeps the best score of each board and the board last shown.
using System.Collections.Generic;

public class GoogleGPGS
{
    static GoogleGPGS instance;

    public readonly Dictionary<string, long> bestScores = new Dictionary<string, long>();
    public string shownLeaderboard;

    public static GoogleGPGS Instance()
    {
        if (instance == null) instance = new GoogleGPGS();
        return instance;
    }

    public void SubmitScore(string leaderboardId, long score)
    {
        if (!bestScores.TryGetValue(leaderboardId, out long best) || score > best) bestScores[leaderboardId] = score;
    }

    public void ShowLeaderboard(string leaderboardId)
    {
        shownLeaderboard = leaderboardId;
    }
}
