/// <summary>
/// Kinds of player account, as the analytics account calls report them.
/// </summary>
public enum AccountType
{
    ANONYMOUS,
    REGISTERED,
    SINA_WEIBO,
    QQ,
    QQ_WEIBO,
    ND91,
    TYPE1,
    TYPE2,
    TYPE3,
    TYPE4,
    TYPE5,
    TYPE6,
    TYPE7,
    TYPE8,
    TYPE9,
    TYPE10,
}

/// <summary>
/// A player's gender, as the analytics account calls report it.
/// </summary>
public enum Gender
{
    UNKNOW,
    MALE,
    FEMALE,
}
