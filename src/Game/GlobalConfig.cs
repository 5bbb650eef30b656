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

        /// <summary>
        /// Returns false when the config asset is missing or empty, or the JSON is malformed.
        /// </summary>
        protected override bool Initialize(GlobalConfig m_instance)
        {
            var bIs_successed = true;
            // Resources.Load takes the path without extension, so this reads app_basic_config.json
            // from a Resources folder.
            var textAsset = Resources.Load<TextAsset>("app_basic_config");
            if (textAsset == null || string.IsNullOrEmpty(textAsset.text))
            {
                Debuger.Log("Recource下不存在基本的配置文件：app_basic_config.json, 或内容为空！");
                bIs_successed = false;
                return bIs_successed;
            }

            try
            {
                var jsonData = JsonMapper.ToObject(textAsset.text);
                // A value that fails to parse becomes 0 or false and is not treated as an error.
                int.TryParse(jsonData["standord_screen_width"].ToString(), out var width);
                standord_screen_width = width;
                int.TryParse(jsonData["standord_screen_height"].ToString(), out var height);
                standord_screen_height = height;
                // Always false here, whatever the file says.
                is_res_mode_debug = false;
                // flag is reused; every TryParse overwrites it, so each field gets only its own
                // key's result.
                bool.TryParse(jsonData["is_open_luaide_debug"].ToString(), out var flag);
                is_open_luaide_debug = flag;
                bool.TryParse(jsonData["is_open_net_msg_encrypt"].ToString(), out flag);
                is_open_net_msg_encrypt = flag;
                bool.TryParse(jsonData["is_open_lua_file_encrypt"].ToString(), out flag);
                is_open_lua_file_encrypt = flag;
                bool.TryParse(jsonData["is_open_lua_socket"].ToString(), out flag);
                is_open_lua_socket = flag;
                bool.TryParse(jsonData["is_open_res_update"].ToString(), out flag);
                is_open_res_update = flag;
                long.TryParse(jsonData["app_identity_id"].ToString(), out var flag1);
                app_identity_id = flag1;
                bool.TryParse(jsonData["is_open_zbs_debugger"].ToString(), out flag);
                is_open_zbs_debugger = flag;
            }
            catch (System.Exception e)
            {
                // Malformed JSON, a missing key or a null value. Fields assigned before the
                // exception keep their values.
                bIs_successed = false;
                Debuger.LogError("Recource下的配置文件：app_basic_config.json, 不是合法的json格式或数据不误，请检查！");
                Debuger.LogError(e.Message);
            }

            return bIs_successed;
        }
    }
}
