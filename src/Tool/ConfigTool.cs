/*
 * Reads and writes the program's settings as JSON in Para.config under the current working
 * directory, mapping the file to and from ConfigDataModel; when no file exists, loading returns a
 * model that keeps its property defaults.
 */
using System.IO;
using System.Text;
using DataAnalysis.UI.DataModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DataAnalysis.Tool
{
    public class ConfigTool
    {
        /// <summary>
        /// 获取参数配置文件文件路径
        /// </summary>
        /// <returns></returns>
        public static string GetShapeParaConfigPath()
        {
            // The path is rebuilt from the current directory on every call, so loading and saving
            // follow any change to that directory.
            return Path.Combine(Directory.GetCurrentDirectory(), "Para.config");
        }

        /// <summary>
        /// 加载参数配置文件
        /// </summary>
        /// <returns></returns>
        public static ConfigDataModel LoadConfig()
        {
            string configPath = GetShapeParaConfigPath();

            if (!File.Exists(configPath))
            {
                return new ConfigDataModel();
            }

            using (StreamReader reader = new StreamReader(configPath, Encoding.UTF8))
            {
                string fileDataStr = reader.ReadToEnd();

                // Malformed JSON throws here, while keys missing from the file keep their
                // ConfigDataModel defaults after ToObject.
                JObject jsonData = JObject.Parse(fileDataStr);
                return jsonData.ToObject<ConfigDataModel>();
            }
        }

        /// <summary>
        /// 保存参数配置文件
        /// </summary>
        public static void SaveConfig(ConfigDataModel config)
        {
            string configPath = GetShapeParaConfigPath();

            // using语句能够自动处理close和dispose
            using (StreamWriter writer = new StreamWriter(configPath, false, Encoding.UTF8))
            {
                // The writer was opened without append, so each save replaces the whole file with
                // this indented JSON.
                string strJSON = JObject.FromObject(config).ToString(Formatting.Indented);
                writer.Write(strJSON);
            }
        }
    }
}
