/*
 * Holds fixed string keys, such as "id" and "user_name", for code that names the fields of
 * identifier template data.
 */
namespace Briviza.Gestor.Library.Devices.Classes.Helpers
{
    /// <summary>
    /// Because these are const, their values are copied into calling assemblies at compile time, so
    /// changing one needs those callers to be rebuilt.
    /// </summary>
    public abstract class IdentifierTemplateHlp
    {
        public const string TEMPLATE_COL_ID = "id";
        public const string TEMPLATE_COL_FIR = "fir";
        public const string TEMPLATE_COL_FIR_2 = "fir_2";
        public const string TEMPLATE_COL_USERTYPE = "user_type";
        public const string TEMPLATE_COL_USERNAME = "user_name";
        public const string TEMPLATE_COL_USERPHOTO = "user_photo";
        public const string TEMPLATE_COL_USERPHOTO_FACE = "user_photo_face";
        public const string TEMPLATE_COL_USERACCESS_CODE = "user_access_code";
        public const string TEMPLATE_COL_FACE_ID = "user_face_id";
        public const string TEMPLATE_COL_USER_RELEASE = "user_face_release";
    }
}
