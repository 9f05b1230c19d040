using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида dev.Development_issue_admin
    /// </summary>
    public class development_issue_adminGridViewModel
    {
        /// <summary>
        /// Row key. This admin row adds user_id_accepted to the columns of
        /// development_issueGridViewModel.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Tracking номер присвоенный задаче / ошибки автоматически с каждой новой записью
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public int tracking_number { get; set; }

        /// <summary>
        /// Порядковый номер задачи которая задает очередность исполнения; в случае не все нумеленных задачь они будут выполняться в установленной очередности но после номеризированных; перенумерованные задачи будут выполняться в очередности номерации; всегда уникальный
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> priority_number { get; set; }

        /// <summary>
        /// Название задачи
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// Был выполнен
        /// </summary>
        public Boolean done { get; set; }

        /// <summary>
        /// Создатель задачи
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public int wr_creator { get; set; }

        /// <summary>
        /// GTM-0 Дата-время автоматического создания записи в системе
        /// </summary>
        public DateTime wr_created { get; set; }

        /// <summary>
        /// Здесь фиксируется число установленных задачей очков
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 0)]
        public System.Nullable<int> points { get; set; }

        /// <summary>
        /// (грязн.) Здесь фиксируются затрраты по разработке данной задачи. Начисляются по окончании с процентовкой вычисленной по бюджету конкретной возглавляемой команды от общей стоимости разработки компоненты согласно затраченному; выраженному в процентах, от общего числа часов.
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> priority_fee { get; set; }

        /// <summary>
        /// Дата зачисления задачи в приоритетные
        /// </summary>
        public Nullable<DateTime> accepted_date { get; set; }

        /// <summary>
        /// Пользователь назначивший задачу в приоритетную группу
        /// </summary>
        public System.Nullable<int> user_id_accepted { get; set; }

        /// <summary>
        /// Дата реализованной задачи
        /// </summary>
        public Nullable<DateTime> implemented { get; set; }
    }
}
