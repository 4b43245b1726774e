using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using Us.Core.Entity;
using Us.Core.FrameWork.Utils;

namespace Us.Core.FrameWork.UsTools
{
    /// <summary>
    /// Settings objects, each kept in ConfigPath as a JSON file named after its type.
    /// </summary>
    public static class KBasicConfigTools
    {
        public static string ConfigPath;

        static string FileOf<T>()
        {
            return Path.Combine(ConfigPath, typeof(T).Name + ".json");
        }

        static T Read<T>() where T : new()
        {
            string file = FileOf<T>();
            return File.Exists(file) ? JsonSerializer.Deserialize<T>(File.ReadAllText(file), UsJSONTools.Options) : new T();
        }

        public static Us_Core_Setup_Set Us_Core_Setup_Set_Config()
        {
            return Read<Us_Core_Setup_Set>();
        }

        public static K_Web_Config_Basic KIOP_K_Web_Config_Config()
        {
            return Read<K_Web_Config_Basic>();
        }

        public static Us_Core_Upload_Set Us_Core_Upload_Set_Config()
        {
            return Read<Us_Core_Upload_Set>();
        }

        public static KAIAgentEntity Us_Core_AiAgent_Config()
        {
            return Read<KAIAgentEntity>();
        }

        /// <summary>
        /// Saves the AI agent settings; 0 when saved, -1 when the file can't be written.
        /// </summary>
        public static int Us_Core_AiAgent_Config_Save(KAIAgentEntity e)
        {
            try
            {
                File.WriteAllText(FileOf<KAIAgentEntity>(), JsonSerializer.Serialize(e, new JsonSerializerOptions(UsJSONTools.Options) { WriteIndented = true }));
                return 0;
            }
            catch (IOException)
            {
                return -1;
            }
        }
    }

    public static class KControlTools
    {
        /// <summary>
        /// The UsAppSetting section of appsettings.json.
        /// </summary>
        public static UsAppSetting UsGetBasicConfig()
        {
            return UsAppTools.Configuration.GetSection("UsAppSetting").Get<UsAppSetting>() ?? new UsAppSetting();
        }

        /// <summary>
        /// Hands the URL's tree-select parameters to the page as ViewBag.TreeSelectPara.
        /// </summary>
        public static void UsURLTreeSelectPara(Controller c)
        {
            c.ViewBag.TreeSelectPara = UsURLTreeSelectParaGet();
        }

        public static UsTreeSelectPara UsURLTreeSelectParaGet()
        {
            return (UsTreeSelectPara)UsEntityTools.ToEntity(new UsTreeSelectPara(), UsURLTools.UsQueryValues());
        }
    }
}
