using System;
using System.Collections.Generic;

namespace TELVAVEL.BusinessConnector.Remote {
    /// <summary>
    /// Ответ на команду
    /// </summary>
    [Serializable]
    public struct Response {
        /// <summary>
        /// Имя компьютера
        /// </summary>
        public string s_Computer;

        /// <summary>
        /// Порт
        /// </summary>
        public int i_Port;
        
        /// <summary>
        /// Ответ (string)
        /// </summary>
        public string s_Result;

        /// <summary>
        /// Ответ (List of string)
        /// </summary>
        public List<string> l_s_Result;
        
        /// <summary>
        /// Ответ (bool)
        /// </summary>
        public bool b_Result;
        
        /// <summary>
        /// Таймаут при ответе
        /// </summary>
        public bool b_Timeout;
    }
}
