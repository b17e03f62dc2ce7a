/*
 * Declares the fixed value sets for assessments and surveys, course records, checklist fields, the
 * learner, instructor, manager, finance and scholarship approval workflows, message templates,
 * image kinds and site pages, each as an enum nested in one holder class. Many members carry
 * attribute metadata: an English label through System.ComponentModel's DescriptionAttribute and,
 * in many enums, an ArabicDescription, a ColorName hex string and a RouteName string. No enum sets
 * explicit numbers, so each member's integer is its zero-based position in its declaration.
 * Several enums share member names or labels but give them different integers, so an integer cast
 * between them does not keep the name and conversion has to go through the name.
 */
using System.ComponentModel;
using Microsoft.AspNetCore.Routing;
using static seltaVex.Enums;

namespace seltaVex
{
    /// <summary>
    /// Holder class whose only members are nested enums, so code names a type as Enums.Status or,
    /// after a using static directive on seltaVex.Enums as this file has, as plain Status. Because
    /// no enum here sets an explicit value, C# numbers members 0, 1, 2 in declaration order.
    /// Inserting or reordering a member shifts every later integer, and any integer already stored
    /// would then map to a different member, so new members belong at the end.
    /// </summary>
    public class Enums
    {
        /// <summary>
        /// Question field kinds are CheckBox=0, Radio=1, QuestionAnswer=2 and FileUpload=3.
        /// SurveyFieldType repeats the same names, labels and order, so the integers line up, yet
        /// the two are distinct types and a value of one needs an explicit cast to pass as the
        /// other.
        /// </summary>
        public enum AssessmentFieldType
        {
            /// <summary>
            /// The Description text is the English label only; editing it changes neither the
            /// member name that ToString returns nor the member's integer.
            /// </summary>
            [Description("Checkboxes")] CheckBox,
            [Description("Multiple Choice")] Radio,
            [Description("Question/Answer")] QuestionAnswer,
            [Description("File Upload")] FileUpload,
        }

        /// <summary>
        /// AssessmentType and SurveyType declare identical members and labels, MCQs=0 and
        /// TextEntryFileUpload=1, but stay separate types, so a value of one does not convert
        /// implicitly to the other.
        /// </summary>
        public enum AssessmentType
        {
            [Description("MCQ's")] MCQs,
            [Description("Text Entry & File Upload")] TextEntryFileUpload,
        }

        /// <summary>
        /// Pending=0 and Paid=1; since 0 is the default of every enum, an InvoiceStatus field that
        /// is never assigned reads as Pending.
        /// </summary>
        public enum InvoiceStatus
        {
            Pending,
            Paid,
        }

        /// <summary>
        /// Onsite=0 and Online=1, each labelled twice: an English Description and an
        /// ArabicDescription.
        /// </summary>
        public enum CourseSubCategory
        {
            [Description("On-site")]
            [ArabicDescription("بالموقع")]
            Onsite,

            [Description("On-line")]
            [ArabicDescription("متصل")]
            Online,
        }

        /// <summary>
        /// Asynchronous=0 and Synchronous=1, each with English and Arabic labels; an unassigned
        /// CourseCategory holds Asynchronous because 0 is the default enum value.
        /// </summary>
        public enum CourseCategory
        {
            [Description("Asynchronous")]
            [ArabicDescription("غير متزامن")]
            Asynchronous,

            [Description("Synchronous")]
            [ArabicDescription("متزامن")]
            Synchronous,
        }

        /// <summary>
        /// Assessment=0 and Survey=1 carry no Description, so ToString yields the bare names
        /// "Assessment" and "Survey".
        /// </summary>
        public enum AssessmentRecordType
        {
            Assessment,
            Survey,
        }

        /// <summary>
        /// AssessmentResultStatus and SurveyResultStatus match member for member, Complete=0 and
        /// Pending=1. Pending is 1 here while InvoiceStatus.Pending is 0, so the same member name
        /// does not mean the same integer across enums.
        /// </summary>
        public enum AssessmentResultStatus
        {
            [Description("Complete")] Complete,
            [Description("Pending")] Pending,
        }

        public enum SurveyType
        {
            [Description("MCQ's")] MCQs,
            [Description("Text Entry & File Upload")] TextEntryFileUpload,
        }

        public enum SurveyResultStatus
        {
            [Description("Complete")] Complete,
            [Description("Pending")] Pending,
        }

        /// <summary>
        /// Present=0 and Absent=1; a default-initialized value reads as Present, so an absence
        /// exists only where Absent is assigned explicitly.
        /// </summary>
        public enum AttendanceStatus
        {
            Present,
            Absent
        }

        /// <summary>
        /// The only member is InstructorSurvey=0, so any other integer cast into this type names no
        /// declared member and Enum.IsDefined returns false for it.
        /// </summary>
        public enum InstructorSurveyRecordType
        {
            InstructorSurvey
        }

        /// <summary>
        /// The Description numbers run one ahead of the integers: SectionOne=0 is labelled "Section
        /// 1" and SectionSeven=6 "Section 7". Turning an integer into a section label therefore
        /// needs one added, or the Description read instead.
        /// </summary>
        public enum Section
        {
            [Description("Section 1")]
            [ArabicDescription("القسم 1")]
            SectionOne,

            [Description("Section 2")]
            [ArabicDescription("القسم 2")]
            SectionTwo,

            [Description("Section 3")]
            [ArabicDescription("القسم 3")]
            SectionThree,

            [Description("Section 4")]
            [ArabicDescription("القسم 4")]
            SectionFour,

            [Description("Section 5")]
            [ArabicDescription("القسم 5")]
            SectionFive,

            [Description("Section 6")]
            [ArabicDescription("القسم 6")]
            SectionSix,

            [Description("Section 7")]
            [ArabicDescription("القسم 7")]
            SectionSeven
        }

        /// <summary>
        /// Blog=0 and Events=1, without labels; JsonFileName and Pages also contain an Events
        /// member, at position 4 rather than 1.
        /// </summary>
        public enum BlogCategory
        {
            Blog,
            Events,
        }

        /// <summary>
        /// The single member Learner=0 has an English label only.
        /// </summary>
        public enum CertificateCategoryTemplate
        {
            [Description("Learner")] Learner,
        }

        /// <summary>
        /// Each status carries an English label, a ColorName hex string and an Arabic label;
        /// Assigned=0, Approved=1, Refusal=2. The same three English and Arabic labels recur in
        /// RMSInstructorStatus, where Approved is 5 and Refusal is 6, so integers are not
        /// interchangeable between the two enums.
        /// </summary>
        public enum CertificateStatus
        {
            [Description("Assigned")]
            [ColorName("#FFA500")]
            [ArabicDescription("مُكَلَّف")]
            Assigned,

            [Description("Approved")]
            [ColorName("#FFC0CB")]
            [ArabicDescription("موافقة")]
            Approved,

            [Description("Refusal")]
            [ColorName("#FF0000")]
            [ArabicDescription("رفض")]
            Refusal
        }

        /// <summary>
        /// Holds 33 field kinds numbered 0 to 32, from CheckBox=0 to HiringDate=32. CheckBox
        /// through MultiSelect (0 to 11) name general input kinds, and from CCEEmployee=12 on the
        /// members name particular applicant data items. CheckBox, Email, Number, Radio, String,
        /// Select and MultiSelect carry no Description, so a lookup of that attribute on them finds
        /// none. The member String is only an enum member and does not refer to System.String.
        /// </summary>
        public enum CheckListFieldType
        {
            CheckBox,

            [Description("Date Picker")]
            DatePicker,

            [Description("Date Time Picker")]
            DateTimePicker,

            [Description("Time Picker")]
            TimePicker,
            Email,

            [Description("File Upload")]
            FileUpload,

            [Description("File Download")]
            FileDownload,
            Number,
            Radio,
            String,
            Select,
            MultiSelect,
            [Description("CCE Employee")] CCEEmployee,
            [Description("CCE Employee Id")] CCEEmployeeId,
            [Description("Country")] Country,
            [Description("Speciality")] Speciality,
            [Description("Sub-Speciality")] SubSpeciality,
            [Description("Applicant Name (English)")] ApplicantNameEnglish,
            [Description("Applicant Name (Arabic)")] ApplicantNameArabic,
            [Description("Applicant Phone (direct)")] ApplicantPhoneDirect,
            [Description("Applicant Email")] ApplicantEmail,
            [Description("Phone Number")] Phone,
            [Description("Iqama Number")] IqamaNumber,
            [Description("Applicant Nationality")] ApplicantNationality,
            [Description("Date Of Birth")] DateOfBirth,
            [Description("Graduated Year")] GraduatedYear,
            [Description("Starting Date")] StartingDate,
            [Description("End Date")] EndDate,
            [Description("GPA")] GPA,
            [Description("Duration Year")] DurationYear,
            [Description("Duration Month")] DurationMonth,
            [Description("Duration Day")] DurationDay,
            [Description("Hiring Date")] HiringDate
        }

        /// <summary>
        /// LMSRegistration=0, InstructorRegistration=1 and ScholarshipRegistration=2, each with
        /// English and Arabic labels.
        /// </summary>
        public enum ChecklistMasterCategory
        {
            [Description("LMS Registration")]
            [ArabicDescription("تسجيل نظام إدارة التعلم")]
            LMSRegistration,

            [Description("Instructor Registration")]
            [ArabicDescription("تسجيل مدرس")]
            InstructorRegistration,

            [Description("Scholarship Registration")]
            [ArabicDescription("تسجيل المنحة")]
            ScholarshipRegistration
        }

        /// <summary>
        /// The single member Page=0.
        /// </summary>
        public enum ClassName
        {
            Page
        }

        /// <summary>
        /// S=0, U=1, System=2 and User=3 are four distinct values, so a comparison against S does
        /// not match System, nor U match User.
        /// </summary>
        public enum ColumnType
        {
            S,
            U,
            System,
            User,
        }

        /// <summary>
        /// Fourteen members in pairs, numbered 0 to 13. Each even-numbered member is followed by a
        /// shorter-named one with the same ColorName, such as Program=0 and P=1, or Workshop=12 and
        /// WO=13. The partners are distinct integers, so a switch or equality test on one does not
        /// match the other. Program, P, Symposiums and SY all share one hex string.
        /// </summary>
        public enum CourseRecordType
        {
            [ColorName("#dccbad")]
            Program,

            [ColorName("#dccbad")]
            P,

            [ColorName("#7ca798")]
            Training,

            [ColorName("#7ca798")]
            T,

            [ColorName("#105f43")]
            Course,

            [ColorName("#105f43")]
            C,

            [ColorName("#c3d7d0")]
            Conference,

            [ColorName("#c3d7d0")]
            CE,

            [ColorName("#dccbad")]
            Symposiums,

            [ColorName("#dccbad")]
            SY,

            [ColorName("#dde8e4")]
            Webinar,

            [ColorName("#dde8e4")]
            WE,

            [ColorName("#c3a571")]
            Workshop,

            [ColorName("#c3a571")]
            WO
        }

        /// <summary>
        /// Program=0 to Workshop=6 come in the same order as the long-named members of
        /// CourseRecordType. Those names sit at even positions there, so CourseRecordType value 2n
        /// matches n here by name: Training is 2 there and 1 here. Only ArabicDescription is set,
        /// with no English Description.
        /// </summary>
        public enum CourseTrainingRecordTypeMasterCategory
        {
            [ArabicDescription("برنامج")]
            Program,

            [ArabicDescription("تمرين")]
            Training,

            [ArabicDescription("دورة")]
            Course,

            [ArabicDescription("مؤتمر")]
            Conference,

            [ArabicDescription("ندوة")]
            Symposiums,

            [ArabicDescription("ندوة عبر الإنترنت")]
            Webinar,

            [ArabicDescription("ورشة عمل")]
            Workshop
        }

        /// <summary>
        /// Percentage=0 and Amount=1; PassingType also starts with Percentage=0 but is a separate
        /// type.
        /// </summary>
        public enum DiscountType
        {
            Percentage,
            Amount
        }

        /// <summary>
        /// Error=0, Information=1 and Warning=2, so the default value of this type is Error.
        /// </summary>
        public enum ErrorType
        {
            Error,
            Information,
            Warning,
        }

        /// <summary>
        /// Eight members, ItemCategory=0 to SectionField=7, without labels; SectionField also
        /// appears in JsonType, where it is 0.
        /// </summary>
        public enum FilePath
        {
            ItemCategory,
            BlogAndNews,
            Item,
            ItemGallery,
            EventGallery,
            ItemPeculiarities,
            Widgets,
            SectionField
        }

        /// <summary>
        /// Link=0 and Upload=1.
        /// </summary>
        public enum FileSource
        {
            Link,
            Upload
        }

        /// <summary>
        /// File=0, Scorm=1, Assessment=2 and Survey=3, with no labels, so ToString gives the bare
        /// names.
        /// </summary>
        public enum FileType
        {
            File,
            Scorm,
            Assessment,
            Survey
        }

        /// <summary>
        /// Five categories, ActivityLogin=0 to Certificates=4, each with English and Arabic labels.
        /// </summary>
        public enum GamificationCategory
        {
            [Description("Activity Login")]
            [ArabicDescription("تسجيل دخول النشاط")]
            ActivityLogin,

            [Description("Courses Completed")]
            [ArabicDescription("الدورات المنجزة")]
            CoursesCompleted,

            [Description("Assessments Passed")]
            [ArabicDescription("اجتاز التقييم")]
            AssessmentsPassed,

            [Description("Survey Completed")]
            [ArabicDescription("مسح المنجزة")]
            SurveyCompleted,

            [Description("Certificates")]
            [ArabicDescription("الشهادات")]
            Certificates,
        }

        /// <summary>
        /// Holds 59 members numbered 0 to 58, from Icon=0 to StaticPageDetail=58, without labels.
        /// The language variants are separate members from the plain names: BannerLarge is 1 while
        /// BannerLarge_EN is 42 and BannerLarge_AR is 44. ToString returns the names with their
        /// underscores.
        /// </summary>
        public enum ImageType
        {
            Icon,
            BannerLarge,
            BannerSmall,
            Assessment,
            AssessmentAnswer,
            SlugImage,
            DemoVideo,
            CourseTraining,
            CourseTrainingFile,
            CourseTrainingResource,
            CourseTrainingRegistration,
            CourseTrainingRegistrationPayment,
            CourseTrainingRegistrationNew,
            CourseTrainingAssessmentAnswerImage,
            CourseTrainingSurveyAnswerImage,
            TemplateInvoice,
            Department,
            StaticPages,
            HomePageSlider,
            UserMenuModule,
            UserMenuSubCategory,
            UserMenu,
            Users,
            AdminUser,
            Company,
            InstructorUser,
            InstructorRegistration,
            RMSCourseTrainingFeedback,
            RMSCourseTrainingRegistrationFeedback,
            RMSInstructorRegistrationFeedback,
            Gamification,
            NewsResourcesCategory,
            NewsAndResources,
            Certificate,
            CMS,
            CertificateIssue,
            ImageGallery,
            ReminderImage,
            WebsiteMenuIcon,
            ScholarshipUser,
            ScholarshipRegistration,
            RMSScholarshipRegistrationFeedback,
            BannerLarge_EN,
            BannerSmall_EN,
            BannerLarge_AR,
            BannerSmall_AR,
            Desktop,
            Mobile,
            Icon_EN,
            Icon_AR,
            RequestAService,
            AddRequestAService,
            RequestService,
            Speciality,
            SubSpeciality,
            InvoiceIssue,
            InstructorSurvey,
            InstructorSurveyAnswer,
            StaticPageDetail
        }

        /// <summary>
        /// Fourteen members, Home=0 to ProjectEnquiry=13, with the same names in the same order as
        /// Pages, so each name has the same integer in both; ContactUs, for example, is 11 in each.
        /// Adding or moving a member in only one of the two breaks that match.
        /// </summary>
        public enum JsonFileName
        {
            Home,
            Awards,
            Certificate,
            BlogAndNews,
            Events,
            Brands,
            TermsAndCondition,
            RefundPolicy,
            PrivacyPolicy,
            FAQs,
            RequestASample,
            ContactUs,
            AboutUs,
            ProjectEnquiry,
        }

        /// <summary>
        /// SectionField=0 and Widget=1. The member Widget shares its name with the Widget enum
        /// declared later in this class; a bare Widget inside the class names that enum type, and
        /// this member is reached as JsonType.Widget.
        /// </summary>
        public enum JsonType
        {
            SectionField,
            Widget
        }

        /// <summary>
        /// English=0 and Arabic=1, the same two languages that the Description and
        /// ArabicDescription labels in this file are written in.
        /// </summary>
        public enum Language
        {
            English,
            Arabic
        }

        /// <summary>
        /// General=0, Course=1, Program=2 and Training=3. These integers differ from
        /// CourseRecordType, where Program is 0, Training 2 and Course 4.
        /// </summary>
        public enum LearnerCourseRecordTypeNoticeBoard
        {
            General,
            Course,
            Program,
            Training,
        }

        /// <summary>
        /// Four sort choices, 0 to 3. The Description text, not the member name, supplies the
        /// label, so DateWiseAscending=2 is labelled "Newest" and DateWiseDescending=3 "Oldest".
        /// </summary>
        public enum LearnerCourseTrainingSort
        {
            [Description("A To Z Ascending")]
            AtoZAscending,

            [Description("A To Z Descending")]
            AtoZDescending,

            [Description("Newest")]
            DateWiseAscending,

            [Description("Oldest")]
            DateWiseDescending,
        }

        /// <summary>
        /// NotStarted=0, Inprogress=1 and Complete=2, so a default value reads as NotStarted and
        /// the integers rise with progress.
        /// </summary>
        public enum LearnerCourseTrainingStatus
        {
            [Description("Not Started")]
            NotStarted,

            [Description("In-progress")]
            Inprogress,

            [Description("Complete")]
            Complete,
        }

        /// <summary>
        /// Temporary=0, Student=1, Insturctor=2 and StudentInstructor=3. The enum has no Flags
        /// attribute, so StudentInstructor is a member of its own; its value 3 equals Student |
        /// Insturctor (1 | 2) only through declaration order.
        /// </summary>
        public enum LMSUserCategory
        {
            Temporary,
            Student,
            Insturctor,
            StudentInstructor,
        }

        /// <summary>
        /// SuccessFull=0 and UnSuccessFull=1; a default value reads as SuccessFull.
        /// </summary>
        public enum LoginStatus
        {
            SuccessFull,
            UnSuccessFull
        }

        /// <summary>
        /// Header=0 and Footer=1.
        /// </summary>
        public enum MenuType
        {
            Header,
            Footer
        }

        /// <summary>
        /// Eight names, UserId=0 to Key=7, with no labels; ToString returns the bare name, such as
        /// "CompanyId".
        /// </summary>
        public enum Misc
        {
            UserId,
            UserName,
            Type,
            CompanyId,
            CompanyName,
            BranchId,
            BranchName,
            Key
        }

        /// <summary>
        /// CashDeposit=0 and BankDeposit=1, each with an English label.
        /// </summary>
        public enum ModeofPayment
        {
            [Description("Cash Deposit")]
            CashDeposit,

            [Description("Bank Deposit")]
            BankDeposit,
        }

        /// <summary>
        /// Eight single-letter members, A=0 through M=7, with no labels.
        /// </summary>
        public enum Operations
        {
            A,
            E,
            D,
            S,
            U,
            I,
            O,
            M
        }
        
        /// <summary>
        /// The single member Banner=0 carries both labels.
        /// </summary>
        public enum PageSection
        {
            [Description("Banner")]
			[ArabicDescription("الصفحة الرئيسية")]
			Banner
        }

        /// <summary>
        /// Fourteen site pages numbered 0 to 13, with English and Arabic labels, in the same names
        /// and order as JsonFileName. The English label differs from the member name for
        /// BlogAndNews ("Blogs"), TermsAndCondition and FAQs.
        /// </summary>
        public enum Pages
        {
            [Description("Home")]
			[ArabicDescription("الصفحة الرئيسية")]
			Home,
            
            [Description("Awards")]
			[ArabicDescription("انجازات")]
			Awards, 
            
            [Description("Certificate")]
			[ArabicDescription("شهادات")]
			Certificate, 
            
            [Description("Blogs")]
			[ArabicDescription("المدونة والأخبار")]
			BlogAndNews,
			
            [Description("Events")]
			[ArabicDescription("الأحداث")]
			Events, 
            
            [Description("Brands")]
			[ArabicDescription("العلامات التجارية")]
			Brands,

            [Description("Terms & Conditions")]
			[ArabicDescription("الشروط والأحكام")]
			TermsAndCondition, 
            
            [Description("Refund Policy")]
			[ArabicDescription("سياسة استرداد الأموال")]
			RefundPolicy, 
            
            [Description("Privacy Policy")]
			[ArabicDescription("سياسة الخصوصية")]
			PrivacyPolicy, 
            
            [Description("FAQ's")]
			[ArabicDescription("الأسئلة الشائعة")]
			FAQs,
			
            [Description("Request A Sample")]
			[ArabicDescription("طلب عينة")]
			RequestASample, 
            
            [Description("Contact Us")]
			[ArabicDescription("اتصل بنا")]
			ContactUs, 
            
            [Description("About Us")]
			[ArabicDescription("معلومات عنا")]
			AboutUs,

            [Description("Project Enquiry")]
			[ArabicDescription("استعلام عن المشروع")]
			ProjectEnquiry,
        }

        /// <summary>
        /// Paid=0 and Free=1; InvoiceStatus also has Paid, but there it is 1.
        /// </summary>
        public enum PaidFree
        {
            Paid,
            Free
        }

        /// <summary>
        /// Five states from Pass=0 to Pending=4; an unassigned field of this type holds Pass, not
        /// Pending.
        /// </summary>
        public enum PassingStatus
        {
            Pass,
            Fail,
            Inprogress,
            Submitted,
            Pending
        }

        /// <summary>
        /// Percentage=0 has both labels; Score=1 has only an ArabicDescription, so no English
        /// Description exists for it.
        /// </summary>
        public enum PassingType
        {
            [Description("Percentage")]
            [ArabicDescription("نسبة مئوية")]
            Percentage,

            [ArabicDescription("نتيجة")]
            Score,
        }

        /// <summary>
        /// Seven members, View=0 to Approved=6, without labels.
        /// </summary>
        public enum Policies
        {
            View,
            ViewById,
            Insert,
            Update,
            Delete,
            Checked,
            Approved

        }

        /// <summary>
        /// Eight course and training approval states, RequestForApproval=0 to Inactive=7. Each has
        /// an English label, a hex color, an Arabic label and the RouteName "Approval", which all
        /// eight share. Approved=4 and ApprovedPublished=5 share one hex string, as do Refusal=6
        /// and Inactive=7, so color alone does not tell those pairs apart.
        /// </summary>
        public enum RMSCourseTrainingStatus
        {
            [Description("Request For Approval")]
            [ColorName("#FFA500")]
            [ArabicDescription("طلب موافقة")]
            [RouteName("Approval")]
            RequestForApproval,

            [Description("Initial Appr.")]
            [ColorName("#41DEE1")]
            [ArabicDescription("الموافقة المبدئية.")]
            [RouteName("Approval")]
            InitialApproval,

            [Description("In-progress")]
            [ColorName("#800080")]
            [ArabicDescription("في تَقَدم")]
            [RouteName("Approval")]
            Inprogress,

            [Description("Being Proc.")]
            [ColorName("#0000FF")]
            [ArabicDescription("يجري بروك.")]
            [RouteName("Approval")]
            BeingProcessed,

            [Description("Approved")]
            [ColorName("#00FF00")]
            [ArabicDescription("موافقة")]
            [RouteName("Approval")]
            Approved,

            [Description("Approved & Published")]
            [ColorName("#00FF00")]
            [ArabicDescription("تمت الموافقة عليها ونشرها")]
            [RouteName("Approval")]
            ApprovedPublished,

            [Description("Refusal")]
            [ColorName("#FF0000")]
            [ArabicDescription("رفض")]
            [RouteName("Approval")]
            Refusal,

            [Description("Inactive")]
            [ColorName("#FF0000")]
            [ArabicDescription("غير نشط")]
            [RouteName("Approval")]
            Inactive
        }

        /// <summary>
        /// Seven finance states, AssignedToRMS=0 to Approved=6, all with the RouteName
        /// "FinanceApproval", which is also a member name of RMSMenu and RMSType. PaymentReceived=3
        /// and Approved=6 share a hex string. AssignedToRMS is labelled "Redirect to Admin" here,
        /// while RMSStatus and RMSManagerStatus use the same member name with other labels and
        /// integers.
        /// </summary>
        public enum RMSFinanceStatus
        {
            [Description("Redirect to Admin")]
            [ColorName("#FFA500")]
            [ArabicDescription("إعادة التوجيه إلى المسؤول")]
            [RouteName("FinanceApproval")]
            AssignedToRMS,

            [Description("Approved & Forwarded to Finance")]
            [ColorName("#FFC0CB")]
            [ArabicDescription("تمت الموافقة عليها وتحويلها إلى قسم الشؤون المالية")]
            [RouteName("FinanceApproval")]
            ForwardtoFinance,

            [Description("Proceed Payment")]
            [ColorName("#964B00")]
            [ArabicDescription("متابعة الدفع")]
            [RouteName("FinanceApproval")]
            PaymentProceed,

            [Description("Payment Received")]
            [ColorName("#00FF00")]
            [ArabicDescription("تم استلام الدفعة")]
            [RouteName("FinanceApproval")]
            PaymentReceived,

            [Description("Card Decline")]
            [ColorName("#ff0032")]
            [ArabicDescription("رفض الدفع")]
            [RouteName("FinanceApproval")]
            PaymentDecline,

            [Description("Payment Refused")]
            [ColorName("#d0312d")]
            [ArabicDescription("تم رفض الدفع")]
            [RouteName("FinanceApproval")]
            PaymentRefused,

            [Description("Financial Approved")]
            [ColorName("#00FF00")]
            [ArabicDescription("موافقة")]
            [RouteName("FinanceApproval")]
            Approved
        }

        /// <summary>
        /// Eight instructor approval states, 0 to 7, all with the RouteName "InstructorApproval".
        /// Inprogress=2 and BeingProcessed=3 share a hex string, and Approved=5 shares its hex
        /// string with Assigned=0.
        /// </summary>
        public enum RMSInstructorStatus
        {
            [Description("Assigned")]
            [ColorName("#FFA500")]
            [ArabicDescription("مُكَلَّف")]
            [RouteName("InstructorApproval")]
            Assigned,

            [Description("Initial Appr.")]
            [ColorName("#41DEE1")]
            [ArabicDescription("الموافقة المبدئية.")]
            [RouteName("InstructorApproval")]
            InitialApproval,

            [Description("In-progress")]
            [ColorName("#0000FF")]
            [ArabicDescription("في تَقَدم")]
            [RouteName("InstructorApproval")]
            Inprogress,

            [Description("Being Proc.")]
            [ColorName("#0000FF")]
            [ArabicDescription("يجري بروك.")]
            [RouteName("InstructorApproval")]
            BeingProcessed,

            [Description("Additional.")]
            [ColorName("#964B00")]
            [ArabicDescription("إضافي.")]
            [RouteName("InstructorApproval")]
            AdditionalRequirement,

            [Description("Approved")]
            [ColorName("#FFA500")]
            [ArabicDescription("موافقة")]
            [RouteName("InstructorApproval")]
            Approved,

            [Description("Refusal")]
            [ColorName("#FF0000")]
            [ArabicDescription("رفض")]
            [RouteName("InstructorApproval")]
            Refusal,

            [Description("Inactive")]
            [ColorName("#FF0000")]
            [ArabicDescription("غير نشط")]
            [RouteName("InstructorApproval")]
            Inactive
        }

        /// <summary>
        /// Four manager states with the RouteName "ManagerApproval". AssignedToRMS is the last, at
        /// 3, and is labelled "Being Processed", whereas RMSStatus.AssignedToRMS is 0.
        /// </summary>
        public enum RMSManagerStatus
        {
            [Description("Assigned to Manager")]
            [ColorName("#FF00FF")]
            [ArabicDescription("مخصص للمدير")]
            [RouteName("ManagerApproval")]
            AssignedToManager,

            [Description("Refusal")]
            [ColorName("#FF0000")]
            [ArabicDescription("رفض")]
            [RouteName("ManagerApproval")]
            RejectByManager,

            [Description("Additional.")]
            [ColorName("#87CEEB")]
            [ArabicDescription("مطلوب معلومات إضافية")]
            [RouteName("ManagerApproval")]
            AdditionalRequirementManager,

            [Description("Being Processed")]
            [ColorName("#FFA500")]
            [ArabicDescription("يتم معالجتها")]
            [RouteName("ManagerApproval")]
            AssignedToRMS,
        }

        /// <summary>
        /// Seventeen menu entries, AdminDashboard=0 to ScholarshipManagerApproval=16, without
        /// labels. Every RouteName string in this file except "Approval" and "RequestAService" is
        /// also a member name here, so Enum.Parse on RMSMenu succeeds for those strings.
        /// </summary>
        public enum RMSMenu
        {
            AdminDashboard,
            InstructorDashboard,
            CourseApproval,
            TrainingApproval,
            ProgramApproval,
            WorkshopApproval,
            LearnerApproval,
            InstructorApproval,
            ManagerApproval,
            FinanceApproval,
            CertificateApproval,
            ScholarshipApproval,
            SymposiumsApproval,
            ConferenceApproval,
            WebinarApproval,
            RequestService,
            ScholarshipManagerApproval
        }

        /// <summary>
        /// Assigned=0 and UnAssigned=1, both with the RouteName "RequestAService".
        /// </summary>
        public enum RMSRequestAServiceStatus
        {
            [Description("Assigned")]
            [ColorName("#FFA500")]
            [ArabicDescription("مُكَلَّف")]
            [RouteName("RequestAService")]
            Assigned,

            [Description("UnAssigned")]
            [ColorName("#FF0000")]
            [ArabicDescription("غير معين")]
            [RouteName("RequestAService")]
            UnAssigned,
        }

        /// <summary>
        /// Four scholarship manager states. The first three use the RouteName
        /// "ScholarshipManagerApproval", but ScholarshipAssignedToRMS=3 uses "ScholarshipApproval"
        /// and repeats the label of RMSScholarshipStatus.ScholarshipAssignedToRMS, which is 0
        /// there.
        /// </summary>
        public enum RMSScholarshipManagerStatus
        {
            [Description("Assigned to Manager")]
            [ColorName("#FF00FF")]
            [ArabicDescription("مخصص للمدير")]
            [RouteName("ScholarshipManagerApproval")]
            ScholarshipAssignedToManager,

            [Description("Refusal")]
            [ColorName("#FF0000")]
            [ArabicDescription("رفض")]
            [RouteName("ScholarshipManagerApproval")]
            ScholarshipRejectByManager,

            [Description("Additional.")]
            [ColorName("#87CEEB")]
            [ArabicDescription("مطلوب معلومات إضافية")]
            [RouteName("ScholarshipManagerApproval")]
            ScholarshipAdditionalRequirementManager,

            [Description("Received at the scholarship")]
            [ColorName("#FFA500")]
            [ArabicDescription("حصل في المنحة")]
            [RouteName("ScholarshipApproval")]
            ScholarshipAssignedToRMS,
        }

        /// <summary>
        /// Fourteen scholarship states, ScholarshipAssignedToRMS=0 to Freetext=13, all with the
        /// RouteName "ScholarshipApproval". Every member from AdditionalRequirement=3 through
        /// Freetext=13 has the same hex string, so color marks that whole stretch alike.
        /// </summary>
        public enum RMSScholarshipStatus
        {
            [Description("Received at the scholarship")]
            [ColorName("#FFA500")]
            [ArabicDescription("حصل في المنحة")]
            [RouteName("ScholarshipApproval")]
            ScholarshipAssignedToRMS,

            [Description("Assigned")]
            [ColorName("#41DEE1")]
            [ArabicDescription("مُكَلَّف")]
            [RouteName("ScholarshipApproval")]
            Assigned,

            [Description("Received application complete")]
            [ColorName("#0000FF")]
            [ArabicDescription("في تَقَدم")]
            [RouteName("ScholarshipApproval")]
            Receivedapplicationcomplete,

            [Description("Additional documents requested")]
            [ColorName("#964B00")]
            [ArabicDescription("إضافي.")]
            [RouteName("ScholarshipApproval")]
            AdditionalRequirement,

            [Description("Pending applicant department feedback")]
            [ColorName("#964B00")]
            [ArabicDescription("في انتظار ملاحظات قسم المتقدم")]
            [RouteName("ScholarshipApproval")]
            Pendingapplicantdepartmentfeedback,
            
            [Description("Pending credentialing decision")]
            [ColorName("#964B00")]
            [ArabicDescription("في انتظار قرار الاعتماد")]
            [RouteName("ScholarshipApproval")]
            Pendingcredentialingdecision,
            
            [Description("Pending Medical affairs / MOC decision")]
            [ColorName("#964B00")]
            [ArabicDescription("معلق الشؤون الطبية / قرار وزارة التجارة")]
            [RouteName("ScholarshipApproval")]
            PendingMedicalaffairsMOCdecision,
            
            [Description("Pending feedback from cultural mission")]
            [ColorName("#964B00")]
            [ArabicDescription("في انتظار ردود الفعل من مهمة ثقافية")]
            [RouteName("ScholarshipApproval")]
            Pendingfeedbackfromculturalmission,
            
            [Description("Pending visa")]
            [ColorName("#964B00")]
            [ArabicDescription("تأشيرة معلقة")]
            [RouteName("ScholarshipApproval")]
            Pendingvisa,
            
            [Description("Scheduled for STC")]
            [ColorName("#964B00")]
            [ArabicDescription("مجدولة لشركة الاتصالات السعودية")]
            [RouteName("ScholarshipApproval")]
            ScheduledforSTC,
            
            [Description("STC decision complete")]
            [ColorName("#964B00")]
            [ArabicDescription("اكتمال قرار شركة الاتصالات السعودية")]
            [RouteName("ScholarshipApproval")]
            STCdecisioncomplete,
            
            [Description("Scheduled for ETSC")]
            [ColorName("#964B00")]
            [ArabicDescription("مجدولة لـ ETSC")]
            [RouteName("ScholarshipApproval")]
            ScheduledforETSC,
            
            [Description("ETSC decision complete")]
            [ColorName("#964B00")]
            [ArabicDescription("اكتمل قرار ETSC")]
            [RouteName("ScholarshipApproval")]
            ETSCdecisioncomplete,

            /// <summary>
            /// The member name and its label differ here: a display that reads the Description
            /// shows "Scholarship Approved", while ToString gives "Freetext".
            /// </summary>
            [Description("Scholarship Approved")]
            [ColorName("#964B00")]
            [ArabicDescription("المنحة المعتمدة")]
            [RouteName("ScholarshipApproval")]
            Freetext,
        }

        /// <summary>
        /// Six learner approval states, AssignedToRMS=0 to RefusalbyRMS=5, all with the RouteName
        /// "LearnerApproval". ForwardtoFinance=4 shares its name and English label with
        /// RMSFinanceStatus.ForwardtoFinance, which is 1 there, so a value moves between the two
        /// only by name.
        /// </summary>
        public enum RMSStatus
        {
            [Description("Assigned")]
            [ColorName("#FFA500")]
            [ArabicDescription("مُكَلَّف")]
            [RouteName("LearnerApproval")]
            AssignedToRMS,

            [Description("In-progress")]
            [ColorName("#800080")]
            [ArabicDescription("في تَقَدم")]
            [RouteName("LearnerApproval")]
            Inprogress,

            [Description("Initial Approval")]
            [ColorName("#41DEE1")]
            [ArabicDescription("موافقة مبدئية")]
            [RouteName("LearnerApproval")]
            InitialApproval,

            [Description("Additional.")]
            [ColorName("#964B00")]
            [ArabicDescription("مطلوب معلومات إضافية")]
            [RouteName("LearnerApproval")]
            AdditionalRequirement,

            [Description("Approved & Forwarded to Finance")]
            [ColorName("#FFC0CB")]
            [ArabicDescription("موافقة")]
            [RouteName("LearnerApproval")]
            ForwardtoFinance,

            [Description("Refusal")]
            [ColorName("#FF0000")]
            [ArabicDescription("رفض")]
            [RouteName("LearnerApproval")]
            RefusalbyRMS
        }

        /// <summary>
        /// Seven approval kinds, LearnerApproval=0 to ScholarshipApproval=6. Each name is also an
        /// RMSMenu member at a different integer: FinanceApproval, for example, is 2 here and 9 in
        /// RMSMenu. Values therefore convert between the two by name only.
        /// </summary>
        public enum RMSType
        {
            LearnerApproval,
            ManagerApproval,
            FinanceApproval,
            InstructorApproval,
            CertificateApproval,
            ScholarshipManagerApproval,
            ScholarshipApproval
        }

        /// <summary>
        /// File=0 has no label; ExternalLink=1 is labelled "External Link".
        /// </summary>
        public enum ResourceType
        {
            File,

            [Description("External Link")]
            ExternalLink
        }

        /// <summary>
        /// Role=0 and SuperAdmin=1; UserRoleType also has SuperAdmin, at 0.
        /// </summary>
        public enum Roles
        {
            Role,
            SuperAdmin
        }

        /// <summary>
        /// SMSEmailCategory and TemplateType hold the same two names, Email=0 and SMS=1, as
        /// separate types.
        /// </summary>
        public enum SMSEmailCategory
        {
            Email,
            SMS
        }

        public enum SurveyFieldType
        {
            [Description("Checkboxes")] CheckBox,
            [Description("Multiple Choice")] Radio,
            [Description("Question/Answer")] QuestionAnswer,
            [Description("File Upload")] FileUpload,
        }

        /// <summary>
        /// Aboutus=0 is labelled "About US"; Page1=1 has no label.
        /// </summary>
        public enum StaticPageCategory
        {
            [Description("About US")]
            Aboutus,
            Page1
        }

        /// <summary>
        /// Active=0 and Inactive=1, so an unassigned Status reads as Active.
        /// </summary>
        public enum Status
        {
            Active,
            Inactive
        }

        /// <summary>
        /// Holds 45 template categories numbered 0 to 44, from ContactUs=0 to
        /// ReviewInstructorSurvey=44. Members for different audiences are interleaved, with
        /// Scholarship entries between LMS ones, so keeping the existing integers stable means
        /// adding new templates only at the end. Only CertificateRequestLearner,
        /// CertificateRequestAdmin, CertificateStatus and CertificateIssue carry an
        /// ArabicDescription. Only the first two of those carry a RouteName, "CertificateApproval".
        /// </summary>
        public enum TemplateCategoryName
        {
            [Description("Contact Us")]
            ContactUs,

            [Description("Request A Service")]
            RequestAServiceApplicantNew,

            [Description("Request A Service Assigned To User")]
            RequestServiceAssignedToUser,

            [Description("Request A Service Assigned To User Assigned By")]
            RequestServiceAssignedToUserAssignedBy,

            [Description("Request A Service Assigned To User Applicant")]
            RequestServiceAssignedToUserApplicant,

            [Description("Request A Service Assigned To User Admin")]
            RequestServiceAssignedToUserAdmin,

            [Description("Request A Service Admin")]
            RequestAServiceAdminNew,

            [Description("Request A Service Reply")]
            RequestServiceReply,

            [Description("Request A Service Reply Applicant")]
            RequestServiceReplyApplicant,

            [Description("Request A Service Reply Assigned By")]
            RequestServiceReplyAssignedBy,

            [Description("Request A Service Reply Assigned To User")]
            RequestServiceReplyAssignedToUser,

            [Description("Request A Service Reply Admin")]
            RequestServiceReplyAdmin,

            [Description("Admin Forget Password")]
            AdminUserForgetPassword,

            [Description("Admin OTP")]
            AdminOTP,

            [Description("Admin Application Assigned")]
            ApplicationAssigned,

            [Description("Admin Instructor Application Assigned")]
            InstructorApplicationAssigned,

            [Description("Admin Scholarship Application Assigned")]
            ScholarshipApplicationAssigned,

            [Description("LMS User Forget Password")]
            LMSUserForgetPassword,

            [Description("LMS OTP")]
            LMSOTP,

            [Description("LMS User Track Your Application")]
            LMSUserTrackYourApplication,

            [Description("Scholarship Track Your Application")]
            ScholarshipTrackYourApplication,
            
            [Description("LMS User Application Status")]
            LMSUserApplicationStatus,

            [Description("Scholarship Application Status")]
            ScholarshipApplicationStatus,

            [Description("LMS User Application Additional Information")]
            LMSUserApplicationAdditionalInformation,

            [Description("Scholarship Application Additional Information")]
            ScholarshipApplicationAdditionalInformation,

            [Description("LMS User Application Additional Information Feedback")]
            LMSUserApplicationAdditionalInformationFeedback,

            [Description("Scholarship Application Additional Information Feedback")]
            ScholarshipApplicationAdditionalInformationFeedback,

            [Description("Instructor Application Additional Information Feedback")]
            InstructorApplicationAdditionalInformationFeedback,

            [Description("LMS User Application Approved")]
            LMSUserApplicationApproved,
            
            [Description("Scholarship Application Approved")]
            ScholarshipApplicationApproved,

            [Description("LMS Course Training Request For Approval")]
            LMSCourseTrainingRequestForApproval,

            [Description("LMS Course Training Request For Approval Status")]
            LMSCourseTrainingRequestForApprovalStatus,

            [Description("LMS User Application Invoice")]
            LMSUserApplicationInvoice,

            [Description("LMS User Application Receipt")]
            LMSUserApplicationReceipt,
            
            [Description("Instructor Track Your Application")]
            InstructorTrackYourApplication,

            [Description("Instructor Application Status")]
            InstructorApplicationStatus,

            [Description("Instructor Zoom Link Share")]
            InstructorZoomLinkShare,

            [Description("Instructor Application Additional Information")]
            InstructorApplicationAdditionalInformation,

            [Description("Certificate")]
            Certificate,

            [Description("Certificate Request Learner")]
            [ArabicDescription("طلب شهادة متعلم")]
            [RouteName("CertificateApproval")]
            CertificateRequestLearner,

            [Description("Certificate Request Admin")]
            [ArabicDescription("مسؤول طلب الشهادة")]
            [RouteName("CertificateApproval")]
            CertificateRequestAdmin,

            [Description("Certificate Status")]
            [ArabicDescription("حالة الشهادة")]
            CertificateStatus,

            [Description("Certificate Issue")]
            [ArabicDescription("إصدار الشهادة")]
            CertificateIssue,

            /// <summary>
            /// The labels of InstructorSurveyAssigned=43 and ReviewInstructorSurvey=44 say
            /// "Assessment" where the member names say "Survey"; ToString returns the names, and
            /// the Description returns the labels.
            /// </summary>
            [Description("Instructor Assessment Assigned")]
            InstructorSurveyAssigned,

            [Description("Review Instructor Assessment")]
            ReviewInstructorSurvey,
        }

        /// <summary>
        /// Seven master groups, Admin=0 to RequestAService=6. InstructorAssessment is the only
        /// member with a Description.
        /// </summary>
        public enum TemplateMasterCategoryName
        {
            Admin,
            LMS,
            Certificate,
            [Description("Instructor Assessment")]
            InstructorAssessment,
            Scholarship,
            Instructor,
            RequestAService
        }

        public enum TemplateType
        {
            Email,
            SMS
        }

        /// <summary>
        /// SuperAdmin=0, HOD=1 and User=2, each with English and Arabic labels; Roles also declares
        /// SuperAdmin, as 1.
        /// </summary>
        public enum UserRoleType
        {
            [Description("SuperAdmin")]
            [ArabicDescription("مشرف متميز")]
            SuperAdmin,
            [Description("HOD")]
            [ArabicDescription("رئيس القسم")]
            HOD,
            [Description("User")]
            [ArabicDescription("مستخدم")]
            User
        }

        /// <summary>
        /// Nine widget kinds, Home=0 to AboutUs=8, with English and Arabic labels. Home, Awards and
        /// Certificate have the same integers here as in Pages. PrivacyPolicy is 6 here and 8 in
        /// Pages, and AboutUs is 8 here and 12 there. Widget uses TermsAndConditions where Pages
        /// uses TermsAndCondition, so a lookup by name does not pair those two.
        /// </summary>
        public enum Widget
        {
            [Description("Home")]
			[ArabicDescription("الصفحة الرئيسية")]
			Home,

            [Description("Awards")]
			[ArabicDescription("ایوارڈز")]
			Awards,

            [Description("Certificate")]
			[ArabicDescription("سرٹیفکیٹ")]
			Certificate,

            [Description("Services")]
			[ArabicDescription("خدمات")]
			Services, 

            [Description("Logos")]
			[ArabicDescription("الشعارات")]
			Logos,

            [Description("Usage Policy")]
			[ArabicDescription("سياسة الاستخدام")]
			UsagePolicy, 

            [Description("Privacy Policy")]
			[ArabicDescription("سياسة الخصوصية")]
			PrivacyPolicy,

            [Description("Terms & Conditions")]
			[ArabicDescription("البنود و الظروف")]
			TermsAndConditions, 

            [Description("About Us")]
			[ArabicDescription("معلومات عنا")]
			AboutUs,
        }
    }
}
