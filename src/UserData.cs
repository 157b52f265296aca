#pragma warning disable CS1591

namespace Obsalin
{
/// <summary>
/// Seller profile root. The bool flags are stored independently, so the class itself never checks
/// that they agree with each other.
/// </summary>
public class OlxUserData
{
    public string about {
        get {
            return this._about;
        }
        set {
            this._about = value;
        }
    }

    public bool anonymous {
        get {
            return this._anonymous;
        }
        set {
            this._anonymous = value;
        }
    }

    /// <summary>
    /// has_phone, is_phone_visible and phone are separate values. Setting one never changes the
    /// others, so a profile can say it has a phone while phone is still null.
    /// </summary>
    public bool has_phone {
        get {
            return this._hasPhone;
        }
        set {
            this._hasPhone = value;
        }
    }

    public int id {
        get {
            return this._id;
        }
        set {
            this._id = value;
        }
    }

    /// <summary>
    /// Null until assigned. The getter hands back the same array instance, so changing its elements
    /// changes this profile.
    /// </summary>
    public OlxUserImages[] images {
        get {
            return this._images;
        }
        set {
            this._images = value;
        }
    }

    public bool is_banned {
        get {
            return this._isBanned;
        }
        set {
            this._isBanned = value;
        }
    }

    public bool is_business {
        get {
            return this._isBusiness;
        }
        set {
            this._isBusiness = value;
        }
    }

    public bool is_phone_visible {
        get {
            return this._isPhoneVisible;
        }
        set {
            this._isPhoneVisible = value;
        }
    }

    public string lang {
        get {
            return this._lang;
        }
        set {
            this._lang = value;
        }
    }

    /// <summary>
    /// Typed as object, so any value is accepted. Readers must cast it, and a wrong cast fails at
    /// run time.
    /// </summary>
    public object locations {
        get {
            return this._locations;
        }
        set {
            this._locations = value;
        }
    }

    public string name {
        get {
            return this._name;
        }
        set {
            this._name = value;
        }
    }

    public bool name_provided {
        get {
            return this._nameProvided;
        }
        set {
            this._nameProvided = value;
        }
    }

    public string phone {
        get {
            return this._phone;
        }
        set {
            this._phone = value;
        }
    }

    /// <summary>
    /// Null unless a showroom address has been assigned, so callers must check it before reading
    /// its fields.
    /// </summary>
    public OlxShowroomAddress showroom_address {
        get {
            return this._showroomAddress;
        }
        set {
            this._showroomAddress = value;
        }
    }

    /// <summary>
    /// Free text with no fixed set of values. Any comparison against it depends on exact spelling
    /// and case.
    /// </summary>
    public string verification_status {
        get {
            return this._verificationStatus;
        }
        set {
            this._verificationStatus = value;
        }
    }

    private string _about;

    private bool _anonymous;

    private bool _hasPhone;

    private int _id;

    private OlxUserImages[] _images;

    private bool _isBanned;

    private bool _isBusiness;

    private bool _isPhoneVisible;

    private string _lang;

    private object _locations;

    private string _name;

    private bool _nameProvided;

    private string _phone;

    private OlxShowroomAddress _showroomAddress;

    private string _verificationStatus;
}

/// <summary>
/// One profile picture entry. Its id is a long, unlike the int id of OlxUserData, so the two ids
/// must not be mixed in one int variable.
/// </summary>
public class OlxUserImages
{
    public string external_id {
        get {
            return this._externalId;
        }
        set {
            this._externalId = value;
        }
    }

    public int height {
        get {
            return this._height;
        }
        set {
            this._height = value;
        }
    }

    public long id {
        get {
            return this._id;
        }
        set {
            this._id = value;
        }
    }

    /// <summary>
    /// Stored as given. Nothing checks that it is a well-formed address.
    /// </summary>
    public string url {
        get {
            return this._url;
        }
        set {
            this._url = value;
        }
    }

    private string _externalId;

    private int _height;

    private long _id;

    private string _url;
}

public class OlxShowroomAddress
{
    /// <summary>
    /// Pincode starts with a capital letter, unlike the other members; code that looks it up by
    /// name must use that exact casing. Storing it as a string keeps leading zeros.
    /// </summary>
    public string Pincode {
        get {
            return this._pincode;
        }
        set {
            this._pincode = value;
        }
    }

    public string addressLine1 {
        get {
            return this._addressLine1;
        }
        set {
            this._addressLine1 = value;
        }
    }

    public string addressLine2 {
        get {
            return this._addressLine2;
        }
        set {
            this._addressLine2 = value;
        }
    }

    public string locality {
        get {
            return this._locality;
        }
        set {
            this._locality = value;
        }
    }

    public string city {
        get {
            return this._city;
        }
        set {
            this._city = value;
        }
    }

    public string state {
        get {
            return this._state;
        }
        set {
            this._state = value;
        }
    }

    /// <summary>
    /// Latitude and longitude are strings. Any distance or map calculation must parse them first,
    /// and parsing can fail on empty or malformed text.
    /// </summary>
    public string latitude {
        get {
            return this._latitude;
        }
        set {
            this._latitude = value;
        }
    }

    public string longitude {
        get {
            return this._longitude;
        }
        set {
            this._longitude = value;
        }
    }

    private string _pincode;

    private string _addressLine1;

    private string _addressLine2;

    private string _locality;

    private string _city;

    private string _state;

    private string _latitude;

    private string _longitude;
}
}
