/*
 * On a Button message, submits Controller.total as a long score, then opens that leaderboard.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ScoreTable_Button_Ranking : MonoBehaviour
{
    public virtual void Button()
    {
        GoogleGPGS.Instance().SubmitScore("YOUR_LEADERBOARD_ID", (long)Controller.total);
        GoogleGPGS.Instance().ShowLeaderboard("YOUR_LEADERBOARD_ID");
    }
}
