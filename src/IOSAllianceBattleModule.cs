/*
 * Forwards planet-war requests to _GameCenter_AL_ native functions, one guarded static wrapper per
 * extern, in the same pattern as AllianceMananger_OnLine. Arguments pass through unchanged only
 * when Application.platform is IPhonePlayer, and on any other platform the call is dropped
 * silently. Every argument, ids and results included, is a string.
 */
using UnityEngine;
using System.Runtime.InteropServices;

/// <summary>
/// 百家争鸣联盟接口IOS版
/// </summary>
public class IOSAllianceBattleModule
{
    [DllImport("__Internal")]
    private static extern void _GameCenter_AL_getPlanetList(string gameObjectName, string gameMethodName);

    [DllImport("__Internal")]
    private static extern void _GameCenter_AL_getPlanetWarRank(string planet_id, string gameObjectName, string gameMethodName);

    [DllImport("__Internal")]
    private static extern void _GameCenter_AL_getPlanetWarRivalInfo(string planet_id, string gameObjectName, string gameMethodName);

    /// <summary>
    /// max_count and is_win are strings, so the caller must turn the count and the win flag into
    /// text; this side fixes no format such as "1" or "true".
    /// </summary>
    [DllImport("__Internal")]
    private static extern void _GameCenter_AL_setPlanetWarResult(string planet_id, string max_count, string is_win, string gameObjectName, string gameMethodName);

    [DllImport("__Internal")]
    private static extern void _GameCenter_AL_fetchRankByType(string type, string planet_id, string alliance_id, string gameObjectName, string gameMethodName);

    /// <summary>
    /// Takes no planet id; only the reply target is sent.
    /// </summary>
    public static void getPlanetList_al(string gameObjectName, string gameMethodName)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_AL_getPlanetList(gameObjectName, gameMethodName);
        }
    }

    public static void getPlanetWarRank_al(string planet_id, string gameObjectName, string gameMethodName)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_AL_getPlanetWarRank(planet_id, gameObjectName, gameMethodName);
        }
    }

    public static void getPlanetWarRivalInfo_al(string planet_id, string gameObjectName, string gameMethodName)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_AL_getPlanetWarRivalInfo(planet_id, gameObjectName, gameMethodName);
        }
    }

    public static void setPlanetWarResult_al(string planet_id, string max_count, string is_win, string gameObjectName, string gameMethodName)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_AL_setPlanetWarResult(planet_id, max_count, is_win, gameObjectName, gameMethodName);
        }
    }

    /// <summary>
    /// alliance_id is a string here though the alliance classes take an int allianceId, so an id
    /// from those calls needs converting; type selects the ranking and is not checked here.
    /// </summary>
    public static void fetchRankByType_al(string type, string planet_id, string alliance_id, string gameObjectName, string gameMethodName)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            _GameCenter_AL_fetchRankByType(type, planet_id, alliance_id, gameObjectName, gameMethodName);
        }
    }
}
