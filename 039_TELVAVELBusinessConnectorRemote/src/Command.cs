namespace TELVAVEL.BusinessConnector.Remote {
    /// <summary>
    /// Удалённая комманда
    /// Содержит список комманд, отправляемы на сервер
    /// </summary>
    public enum Command {
        /// <summary>
        /// Тестовая комманда. Для тестирования связи.
        /// </summary>
        Test,

        /// <summary>
        /// Команда "завершись"
        /// </summary>
        Exit,

        /// <summary>
        /// Команда ping
        /// </summary>
        Ping,

        /// <summary>
        /// Команда проверки системы
        /// </summary>
        CheckSystem,

        /// <summary>
        /// Получить список MBeans (jconsole)
        /// </summary>
        GetMBeans,

        /// <summary>
        /// Получить список MBeans и их свойств
        /// </summary>
        GetMBeansProperties,

        /// <summary>
        /// Получить список доменов
        /// По сути, MBean представлен в виде Domain:ObjectName
        /// </summary>
        GetDomains,

        /// <summary>
        /// Получить список MBeans
        /// Имена полученных MBeans по сути равно Domain:ObjectName
        /// </summary>
        GetMBeansInfos,

        /// <summary>
        /// Получить информацию об объекте MBean
        /// </summary>
        GetMBeanInfo,

        /// <summary>
        /// Получить значение MBean (атрибута) в строковом формате
        /// </summary>
        GetMBeanAttributeValueStr,

        /// <summary>
        /// Получить значение MBean (атрибута) - список строк
        /// </summary>
        GetMBeanAttributeValueStrArray,

        /// <summary>
        /// Получить cо стороны сервера значение атрибута - целочисленный
        /// </summary>
        GetMBeanAttributeValueInt,

        /// <summary>
        /// Получить cо стороны сервера значение атрибута - длинный целочисленный формат
        /// </summary>
        GetMBeanAttributeValueLong,

        /// <summary>
        /// Получить cо стороны сервера значение атрибута - числа с плавающей запятой
        /// </summary>
        GetMBeanAttributeValueDouble,

        /// <summary>
        /// Получить cо стороны сервера значение атрибута - логическое
        /// </summary>
        GetMBeanAttributeValueBool
    }
}
