using System;

namespace Dalmevio.Combo.Expenses.Data
{
    /// <summary>
    /// Суб'єкт документа
    /// </summary>
    public enum DocumentTypeSubject
    {
        /// <summary>
        /// Об’єкт
        /// </summary>
        Object,
        /// <summary>
        /// Водій
        /// </summary>
        Driver,
        /// <summary>
        /// Власник
        /// </summary>
        User
    }

    /// <summary>
    /// Тип повинності
    /// </summary>
    public enum ExpensesRowType
    {
        /// <summary>
        /// Поповнення рахунку
        /// </summary>
        Object_Filling,
        /// <summary>
        /// Обов’язкове страхування КТЗ
        /// </summary>
        Object_Insurance,
        /// <summary>
        /// Шини
        /// </summary>
        Object_Tires,
        /// <summary>
        /// ДТП
        /// </summary>
        Object_Crash,
        /// <summary>
        /// Ремонт
        /// </summary>
        Object_Repair,
        /// <summary>
        /// Технічний огляд автоомобіля
        /// </summary>
        Object_Inspection,
        /// <summary>
        /// Інше
        /// </summary>
        Object_Other,
        /// <summary>
        /// Огляд транспортного засобу ОТІ
        /// </summary>
        Object_OTIInspection,
        /// <summary>
        /// Технічне обслуговування
        /// </summary>
        Object_TechnicalService,
        /// <summary>
        /// Дозвіл на право використання транспортного засобу в дорозі
        /// </summary>
        Object_AuthorizationToDrive,
        /// <summary>
        /// Протокол приймання транспортного засобу
        /// </summary>
        Object_VehicleReceivingProtocol,
        /// <summary>
        /// Тахограма ДТ1
        /// </summary>
        Object_DT1,
        /// <summary>
        /// Медичний огляд
        /// </summary>
        Driver_HealthExam,
        /// <summary>
        /// Психофізіологічний огляд
        /// </summary>
        Driver_PsychTechExam,
        /// <summary>
        /// Курс навчання та інструктаж
        /// </summary>
        Driver_Course,
        /// <summary>
        /// Посвідчення водія
        /// </summary>
        User_DrivingLicense,
        /// <summary>
        /// Посвідчення особи
        /// </summary>
        User_IdentityCard
    }

    /// <summary>
    /// Fuel kind for a refuelling or an expense. Values are implicit (Any = 0, PB = 1, ON = 2), so
    /// inserting or reordering members renumbers them and changes what already-stored or serialized
    /// numbers mean. Any is the default value, so an unset field reads as Any. Unlike the tax enums
    /// below, this type is backed by int rather than short.
    /// </summary>
    public enum FuelType
    {
        /// <summary>
        /// Будь який
        /// </summary>
        Any,
        /// <summary>
        /// Бензин
        /// </summary>
        PB,
        /// <summary>
        /// Дизельне пальне
        /// </summary>
        ON
    }

    /// <summary>
    /// Стан зв'язку рахунку з заявкою на почтповнення
    /// </summary>
    public enum InvoiceFillingRelationStatus
    {
        /// <summary>
        /// Видалений користувачем
        /// </summary>
        DeletedByUser = -1,
        /// <summary>
        /// Вдповідність
        /// </summary>
        Match = 1,
        /// <summary>
        /// Доданий користувачем
        /// </summary>
        AddedByUser = 2
    }

    /// <summary>
    /// Підстава для виставлення рахунку
    /// </summary>
    public enum InvoiceReason : short
    {
        /// <summary>
        /// Річний
        /// </summary>
        Annual = 1,
        /// <summary>
        /// Підняття ставки
        /// </summary>
        TaxDutyRise = 2,
        /// <summary>
        /// Закінчення дії квитанції
        /// </summary>
        TaxDutyExpiration = 3,
        /// <summary>
        /// Перереєстрація
        /// </summary>
        Move = 4,
        /// <summary>
        /// Корегування
        /// </summary>
        Correction = 5,
        /// <summary>
        /// Пролонгація тривалого зняття
        /// </summary>
        ObjWithdrawalProlongation = 6
    }

    /// <summary>
    /// Норми Євро
    /// </summary>
    public enum ObjEuroNorm : short
    {
        /// <summary>
        /// Each member's number equals its norm level, so a cast gives the level directly:
        /// (short)ObjEuroNorm.Euro_4 is 4. Euro_0 is also default(ObjEuroNorm), so an unset field
        /// reads as Euro_0 rather than as an unknown norm. The type is backed by short, so only
        /// values from -32768 to 32767 fit, and a cast from any other short that is not defined
        /// here still gives a value of this type without error.
        /// </summary>
        Euro_0 = 0,

        /// <summary>
        /// The numbers run without gaps from 0 to 5, so comparisons such as norm &gt;=
        /// ObjEuroNorm.Euro_3 follow the order of the norm levels.
        /// </summary>
        Euro_1 = 1,

        Euro_2 = 2,

        Euro_3 = 3,

        Euro_4 = 4,

        /// <summary>
        /// Euro_5 is the highest norm defined. A newer norm needs a new member numbered 6 to keep
        /// the numbers equal to the norm levels. Without a string converter, Newtonsoft.Json writes
        /// these as numbers, so renumbering existing members would change the meaning of JSON that
        /// was already saved.
        /// </summary>
        Euro_5 = 5
    }

    /// <summary>
    /// Тип екологічного податку
    /// </summary>
    public enum TaxEnvironmentalImpactType : short
    {
        /// <summary>
        /// Екологічний податок
        /// </summary>
        Euro = 1,
        /// <summary>
        /// Установка газового обладнання
        /// </summary>
        Gas_Installation = 2,
        /// <summary>
        /// Інше
        /// </summary>
        Others = 3
    }

    /// <summary>
    /// Тип власності
    /// </summary>
    public enum TaxOwnership : short
    {
        /// <summary>
        /// Єдиний власник
        /// </summary>
        Owner = 1,
        /// <summary>
        /// Один із співвласників
        /// </summary>
        Co_Owner_First = 2,
        /// <summary>
        /// Один із співвласників, крім першого
        /// </summary>
        Co_Owner_Other = 3
    }

    /// <summary>
    /// Тип підвіски
    /// </summary>
    public enum TaxSuspensionType : short
    {
        /// <summary>
        /// Пневматична
        /// </summary>
        Pneumatic = 1,
        /// <summary>
        /// Еквівалентна пневматичній
        /// </summary>
        PneumaticEquivalent = 2,
        /// <summary>
        /// Інша система підвіски
        /// </summary>
        OtherSuspensionSystem = 3
    }

    /// <summary>
    /// Тип транспортного засобу
    /// </summary>
    public enum TaxVehicleType : short
    {
        /// <summary>
        /// Вантажні автомобілі
        /// </summary>
        Truck = 1,
        /// <summary>
        /// Сідельні тягачі
        /// </summary>
        Tracktor = 2,
        /// <summary>
        /// Баластні тягачі
        /// </summary>
        BallastTractor = 3,
        /// <summary>
        /// Житлові причепи
        /// </summary>
        Caravan = 4,
        /// <summary>
        /// Вантажні причіпи та напівпричіпи
        /// </summary>
        Trailer = 5,
        /// <summary>
        /// Автобуси
        /// </summary>
        Bus = 6,
        /// <summary>
        /// Легкові автомобілі
        /// </summary>
        Car = 7,
        /// <summary>
        /// Мотоцикли
        /// </summary>
        Bike = 8
    }
}
