using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;

namespace TalsaFen.Remote
{
    public class TextServer
    {
        /// <summary>
        /// The response is passed by ref so the handler can fill it in or replace it.
        /// </summary>
        public delegate void NotifyServerAction(kAction action, ref kResponse response);

        // Выполняется в случае получения request-а на сервере
        // задается из вызывающей формы
        public event NotifyServerAction OnReceivedAction;

        private cTransfer srvTransfer;
        private TcpChannel srvChannelTcp;
        private HttpServerChannel srvChannelHttp;
        private ObjRef srvService;

        private string m_serviceName;
        private ChannelType m_Channel;
        /// <summary>
        /// The constructor always overwrites this, so -1 remains only when the caller passes it.
        /// </summary>
        private int m_port = -1; // no port is specified

        // port -1 means that there is no port specification

        /// <summary>
        /// Создает объкт сервера для выполнения функций приема-передачи
        /// данных с удаленного клиента с заданным именем сервиса и в
        /// заданный порт с указанием канала-протокола приема-передачи
        /// </summary>
        /// 
        /// <param name="port">Порт канала приема-передачи</param>
        /// <param name="sname">Имя сервиса</param>
        /// <param name="cnlType">Тип канала-протокола приема-передачи</param>
        public TextServer(int port, string sname, ChannelType cnlType, bool autoStart)
        {
            m_port = port;
            m_serviceName = sname;
            m_Channel = cnlType;

            // Without autoStart the caller has to call Start and check its result. With it, a
            // failed start shows only as a bare exception.
            if (autoStart && !this.Start())
                throw new Exception();
        }

        ~TextServer()
        {
            this.Stop();
        }


        public int Port
        {
            get { return m_port; }
        }

        public string ServiceName
        {
            get { return m_serviceName; }
        }

        public ChannelType Channel
        {
            get { return m_Channel; }
        }


        /// <summary>
        /// Запускает сервер на выполнение
        /// </summary>
        /// <returns>
        /// Возвращает True 
        ///  - в случае успешного запуска или
        /// Возвращает False 
        ///  - в случае ошибки запуска
        /// </returns>
        public bool Start()
        {
            bool retValue = false;
            // Start may be called again on a running server, so the previous run's channel and
            // object are released first and the new registration does not meet them.
            this.Stop(); // touch just in case, prevent overlapping

            try
            {
                // Оба режима mode for registering this channel for remote access
                // два режима регистрации канала приема-передачи

                // Если указан Tcp-режим
                if (Channel == ChannelType.Chnl_Tcp)
                {
                    // create a TCP channel on specified port
                    // (choose any available port if port number is 0)
                    // создаем Tcp-канал на заданном порту
                    srvChannelTcp = new TcpChannel(Port);
                    ChannelServices.RegisterChannel(srvChannelTcp);
                }

                // Если указан Http-режим
                if (Channel == ChannelType.Chnl_Http)
                {
                    // создаем Http-канал на заданном порту
                    srvChannelHttp = new HttpServerChannel(Port);
                    ChannelServices.RegisterChannel(srvChannelHttp);
                }

                // create an instance of the remote object & expose it
                // создаем экземпляр удаленного объекта и ожидаем появления
                // сообщения в текущем канале
                srvTransfer = new cTransfer();
                // This runs even when Channel matches neither branch, so the object is then
                // reachable only through channels registered elsewhere.
                srvService = RemotingServices.Marshal(srvTransfer, ServiceName);
                srvTransfer.ev_SlaveCall += new cTransfer.del_SlaveCall(this.OnServerEvent);

                retValue = true; // Возвращаемое значение
            }
            catch (System.Exception ex)
            {
                // Any failure, such as a port already in use or a service name already marshalled,
                // only turns into false. A channel registered before the failure stays registered
                // until the next Stop.
                retValue = false; // Возвращаемое значение
            }

            return retValue;
        }


        /// <summary>
        /// Останавливает работу сервера
        // Отсоединяет все каналы и объекты и удаляет их 
        /// </summary>
        public void Stop()
        {
            if (this.srvService != null)
                RemotingServices.Unmarshal(this.srvService);

            if (this.srvTransfer != null)
                RemotingServices.Disconnect(this.srvTransfer);

            // Для каждого запуска сервера, можно использовать несколько каналов
            // остановить их все или выбирать только те, которые используются

            if (this.srvChannelTcp != null)
                ChannelServices.UnregisterChannel(this.srvChannelTcp);

            if (this.srvChannelHttp != null)
                ChannelServices.UnregisterChannel(this.srvChannelHttp);

            // Clearing every field lets Stop run any number of times, from Start or the finalizer,
            // and do nothing once stopped.
            this.srvService = null;
            this.srvTransfer = null;
            this.srvChannelTcp = null;
            this.srvChannelHttp = null;
        }


        /// <summary>
        /// Вызывается как ответ на запрос по сети
        /// </summary>
        /// 
        /// <param name="k_Action">Запрос на выполнение какой-либо операции</param>
        /// 
        /// <returns>Структура - ответ на запрос </returns>
        private kResponse OnServerEvent(kAction k_Action)
        {
            // With no subscriber the caller still gets this default response.
            kResponse resp = new kResponse();

            if (this.OnReceivedAction != null)
                OnReceivedAction(k_Action, ref resp);

            return resp;
        }
    }
}
