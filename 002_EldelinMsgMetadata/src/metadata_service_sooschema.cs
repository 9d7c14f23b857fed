/// <summary>
/// Register has an empty body, so calling it registers no schema or types.
/// </summary>
public class metadata_service_sooschema
{
    public static void Register()
    {
    }
}
