/*
 * Holds one shared dictionary of translated labels, keyed by the English strings in the static
 * fields below. Awake keeps the first instance in the static instance field and destroys later
 * copies. Start fills the dictionary, and GetString looks up a key and returns what that entry's
 * JLang gives. Every lookup must come after Start has run.
 */
using System.Collections.Generic;
using UnityEngine;

public class JDic : MonoBehaviour
{
    public static JDic instance = null;

    /// <summary>
    /// Filled only in Start: each key maps to a JLang built from a Korean string and the key string
    /// itself.
    /// </summary>
    public Dictionary<string, JLang> dic = new Dictionary<string, JLang>();

    /// <summary>
    /// Each of these strings is both a dictionary key and the second JLang argument; reassigning
    /// one after Start has filled dic makes later lookups through that field miss.
    /// </summary>
    public static string key_purchaseSuccess = "Purchase success";
    public static string key_notEnoughtMoney = "Not enoughs money";
    public static string key_maxLvReached = "Max Level reached";

    public static string key_power = "Power";
    public static string key_reloadSpeed = "Reload speed";
    public static string key_magazineSize = "Magazine size";
    public static string key_fireRate = "Fire rate";
    public static string key_wallHp = "Wall hp";
    public static string key_bulletTimeRechargeSpeed = "Bullet Time - Recharge speed";
    public static string key_bulletTimeCapacity = "Bullet Time - Capacity";
    
    public static string key_lightRange = "Light range";
    public static string key_lightIntensity = "Light intensity";

    public static string key_nick = "Nick";
    public static string key_gold = "Gold";
    public static string key_bullets = "Bullets";
    public static string key_difficutly = "Difficulty";
    public static string key_days = "Days";
    public static string key_zombieKills = "Zombie kills";
    public static string key_leftTime = "Time left";

    public static string key_survival = "Survival";
    public static string key_success = "Success";
    public static string key_fail = "Fail";

    public static string key_clearBonus = "Clear bonus";
    public static string key_totalGoldAchive = "Total gold achive";

    void Awake()
    {
        // Destroy removes the duplicate's whole GameObject, while instance keeps pointing at the
        // first copy.
        if (instance) Destroy(gameObject);
        else instance = this;
    }

    void Start()
    {
        // Add throws on a repeated key, so every key field must hold a distinct string; only these
        // first three entries pass two extra empty arguments.
        dic.Add(key_power, new JLang("파워", key_power, "", ""));
        dic.Add(key_reloadSpeed, new JLang("장전속도", key_reloadSpeed, "", ""));
        dic.Add(key_magazineSize, new JLang("장탄수", key_magazineSize, "", ""));
        dic.Add(key_fireRate, new JLang("연사력", key_fireRate));
        dic.Add(key_wallHp, new JLang("방어벽 내구도", key_wallHp));
        dic.Add(key_bulletTimeRechargeSpeed, new JLang("<불렛타임> 리차지속도", key_bulletTimeRechargeSpeed));
        dic.Add(key_bulletTimeCapacity, new JLang("<불렛타임> 캐파시티", key_bulletTimeCapacity));
        
        dic.Add(key_lightRange, new JLang("전등 범위", key_lightRange));
        dic.Add(key_lightIntensity, new JLang("전등 밝기", key_lightIntensity));
        
        dic.Add(key_purchaseSuccess, new JLang("구매성공", key_purchaseSuccess));
        dic.Add(key_notEnoughtMoney, new JLang("자금부족", key_notEnoughtMoney));
        dic.Add(key_maxLvReached, new JLang("레벨 최대치 도달", key_maxLvReached));
        
        dic.Add(key_nick, new JLang("닉네임", key_nick));
        dic.Add(key_gold, new JLang("골드", key_gold));
        dic.Add(key_bullets, new JLang("보유총알", key_bullets));
        dic.Add(key_difficutly, new JLang("난이도", key_difficutly));
        dic.Add(key_days, new JLang("생존일수", key_days));
        dic.Add(key_zombieKills, new JLang("퇴치한 좀비수", key_zombieKills));
        dic.Add(key_leftTime, new JLang("남은 시간", key_leftTime));

        dic.Add(key_survival, new JLang("생존", key_survival));
        dic.Add(key_success, new JLang("성공", key_success));
        dic.Add(key_fail, new JLang("실패", key_fail));

        dic.Add(key_clearBonus, new JLang("클리어 보너스", key_clearBonus));
        dic.Add(key_totalGoldAchive, new JLang("총골드 획득량", key_totalGoldAchive));
    }

    public string GetString(string key)
    {
        // The indexer throws KeyNotFoundException for any key that was never added, including
        // calls made before Start.
        return dic[key].GetString();
    }
}
