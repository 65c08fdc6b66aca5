/// <summary>
/// Decrypts the query strings that the web pages pass to Datas.GetAnyValFromURL.
/// </summary>
public class Securities
{
    public static string DecryptQueryString(string _querystring)
    {
        return Delved.security.Decrypt(_querystring, "<QUERYSTRING_KEY>");
    }
}
