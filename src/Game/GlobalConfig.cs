/*
 * Loads app-wide settings into the public fields of the GlobalConfig singleton from the
 * app_basic_config text asset in Resources, which LitJson parses as JSON. Each field is read from
 * the key of the same name, except is_res_mode_debug, which is fixed. Initialize reports success
 * through its return value.
 */
using LitJson;
using Core;
using UnityEngine;

namespace Game
{
    public class GlobalConfig : Singleton<GlobalConfig>
    {
        public int standord_screen_width;
        public int standord_screen_height;
        public bool is_res_mode_debug;
        public bool is_open_zbs_debugger;
        public bool is_open_luaide_debug;
        public bool is_open_net_msg_encrypt;
        public bool is_open_lua_file_encrypt;
        public bool is_open_lua_socket;
        public bool is_open_res_update;
        public long app_identity_id;

        protected override bool Initialize(GlobalConfig instance)
        {
            // succeeded turns false only when the asset is missing or empty, or when reading a key
            // throws.
            var succeeded = true;
            var textAsset = Resources.Load<TextAsset>("app_basic_config");
            if (textAsset == null || string.IsNullOrEmpty(textAsset.text))
            {
                // Returning here sets no field, so every setting keeps its default value.
                Debuger.Log("Recource下不存在基本的配置文件：app_basic_config.json, 或内容为空！");
                succeeded = false;
                return succeeded;
            }

            try
            {
                var jsonData = JsonMapper.ToObject(textAsset.text);
                // An unparseable value such as "abc" yields 0 with no error, and succeeded stays
                // true.
                int.TryParse(jsonData["standord_screen_width"].ToString(), out var width);
                standord_screen_width = width;
                int.TryParse(jsonData["standord_screen_height"].ToString(), out var height);
                standord_screen_height = height;
                // Always false: no key in the JSON is read for this flag.
                is_res_mode_debug = false;
                // isOpen is reused; every TryParse overwrites it, so each field gets only its own
                // key's result.
                bool.TryParse(jsonData["is_open_luaide_debug"].ToString(), out var isOpen);
                is_open_luaide_debug = isOpen;
                bool.TryParse(jsonData["is_open_net_msg_encrypt"].ToString(), out isOpen);
                is_open_net_msg_encrypt = isOpen;
                bool.TryParse(jsonData["is_open_lua_file_encrypt"].ToString(), out isOpen);
                is_open_lua_file_encrypt = isOpen;
                bool.TryParse(jsonData["is_open_lua_socket"].ToString(), out isOpen);
                is_open_lua_socket = isOpen;
                bool.TryParse(jsonData["is_open_res_update"].ToString(), out isOpen);
                is_open_res_update = isOpen;
                // As with the other parses, a non-numeric value leaves app_identity_id at 0 rather
                // than failing.
                long.TryParse(jsonData["app_identity_id"].ToString(), out var identityId);
                app_identity_id = identityId;
                bool.TryParse(jsonData["is_open_zbs_debugger"].ToString(), out isOpen);
                is_open_zbs_debugger = isOpen;
            }
            catch (System.Exception e)
            {
                // Malformed JSON, a missing key or a null value. Fields assigned before the
                // exception keep their values.
                succeeded = false;
                Debuger.LogError("Recource下的配置文件：app_basic_config.json, 不是合法的json格式或数据不误，请检查！");
                Debuger.LogError(e.Message);
            }

            return succeeded;
        }
    }
}
