/// <summary>
/// Shop tabs numbered 0 to 4; the other three enums are empty.
/// </summary>
public enum EShopType
{
    Crystal,
    Blood,
    Shield,
    Heart,
    Resource
}

public enum ECurrencyType { }

public enum EChatType { }

public enum EMessageType { }
