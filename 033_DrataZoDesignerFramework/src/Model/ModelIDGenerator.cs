/*
 * Lazily created singleton that hands out model IDs as the decimal string of a counter starting at
 * 1. The first call returns "1", the next "2", and so on for the life of the instance.
 */
namespace DrataZo.Designer.Framework.Model
{
    /// <summary>
    /// 模型唯一ID生成器，提供接口生产模型的唯一ID
    /// </summary>
    public class ModelIDGenerator
    {
        /// <summary>
        /// ID计数器
        /// </summary>
        private int m_iCounter;

        /// <summary>
        /// 构造方式，赋予计数器初值为1
        /// </summary>
        private ModelIDGenerator()
        {
            m_iCounter = 1;
        }

        private static ModelIDGenerator m_instance;
        /// <summary>
        /// 单例方法
        /// </summary>
        public static ModelIDGenerator Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new ModelIDGenerator();
                }

                return m_instance;
            }
        }

        /// <summary>
        /// 提供接口生产模型的唯一ID
        /// </summary>
        /// <returns></returns>
        public string GetUniqueID()
        {
            // Post-increment returns the current value and then advances the counter for the next
            // call.
            return (m_iCounter++).ToString();
        }


    }
}
