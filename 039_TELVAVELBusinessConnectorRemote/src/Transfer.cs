using System;

namespace TELVAVEL.BusinessConnector.Remote {
    /// <summary>
    /// Класс передачи данных
    /// </summary>
    public class Transfer : MarshalByRefObject {
        /// <summary>
        /// Делегат
        /// </summary>
        /// <param name="action">Структура запроса</param>
        /// <returns>Структура ответа</returns>
        public delegate Response del_SlaveCall(Action action);

        /// <summary>
        /// Событие
        /// </summary>
        public event del_SlaveCall ev_SlaveCall;

        /// <summary>
        /// Конструктор
        /// </summary>
        public Transfer() {
        }

        /// <summary>
        /// Вызов "рабского" процесса
        /// </summary>
        /// <param name="action">Структура запроса</param>
        /// <returns>Результат (структура ответа)</returns>
        public Response CallSlave(Action action) {
            // Throws NullReferenceException when no handler is subscribed. With several handlers,
            // all run in order and only the last one's Response is returned to the caller.
            return ev_SlaveCall(action);
        }

        /// <summary>
        /// Время жизни
        /// </summary>
        public override object InitializeLifetimeService() {
            // A null lease means the remoting lease never expires, so this object lives as long as
            // its application domain.
            return null;
        }
    }
}
