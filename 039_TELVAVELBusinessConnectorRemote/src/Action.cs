using System;

namespace TELVAVEL.BusinessConnector.Remote {
    /// <summary>
    /// Команда отправляемая на сервер
    /// </summary>
    [Serializable]
    public struct Action {
        /// <summary>
        /// Комманда
        /// </summary>
        public Command e_Command;
        
        /// <summary>
        /// Сетевое имя компьютера
        /// </summary>
        public string s_Computer;

        /// <summary>
        /// URL сервиса (например, "service:jmx:rmi:///jndi/rmi://localhost:9875/jmxrmi")
        /// </summary>
        public string s_ServiceUrl;

        /// <summary>
        /// Авторизация
        /// </summary>
        public bool b_Auth;
        
        /// <summary>
        /// Имя пользователя (или "")
        /// </summary>
        public string s_UserName;
        
        /// <summary>
        /// Пароль (или "")
        /// </summary>
        public string s_Password;
        
        /// <summary>
        /// Тип
        /// </summary>
        public int i_Type;
        
        /// <summary>
        /// Домен
        /// </summary>
        public string s_Domain;
        
        /// <summary>
        /// Объект
        /// </summary>
        public string s_ObjectName;

        /// <summary>
        /// Атрибут MBean
        /// </summary>
        public string s_AttributeName;

        /// <summary>
        /// Формат атрибута MBean
        /// </summary>
        public string s_AttributeType;
    }
}
