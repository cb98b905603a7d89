namespace BaseDll.Mode.TXL
{
    /// <summary>
    /// A contact record whose paging fields come from PageBean. Every field is a string, Sex,
    /// Degree and C_level included, so coded values such as Sex "0" or "1" and C_level "9" are
    /// compared as text, not as numbers. GroupId is a string here but an int in TxlGroupBean, so
    /// joining the two needs a conversion. Contact address fields are grouped by prefix: H_ for
    /// home, C_ for company, W_ for web accounts.
    /// </summary>
    public class TxlContBean : PageBean
    {
        /// <summary>
        /// 联系人 id
        /// </summary>
        public string Contid;

        /// <summary>
        /// 用户 Id
        /// </summary>
        public string Account;

        /// <summary>
        /// 联系人分组 id
        /// </summary>
        public string GroupId;

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name;

        /// <summary>
        /// 姓名拼音
        /// </summary>
        public string PinYin;

        /// <summary>
        /// 姓名首字母
        /// </summary>
        public string Firstpy;

        /// <summary>
        /// 手机号1
        /// </summary>
        public string Mphone1;

        /// <summary>
        /// 手机号2
        /// </summary>
        public string Mphone2;

        /// <summary>
        /// 手机号3
        /// </summary>
        public string Mphone3;

        /// <summary>
        /// 家庭电话
        /// </summary>
        public string Phone1;


        /// <summary>
        /// 工作电话
        /// </summary>
        public string Phone2;

        /// <summary>
        /// 邮件地址1
        /// </summary>
        public string Email1;


        /// <summary>
        /// 邮件地址2
        /// </summary>
        public string Email2;

        /// <summary>
        /// 传真
        /// </summary>
        public string Fax1;

        /// <summary>
        /// 公司
        /// </summary>
        public string Company;

        /// <summary>
        /// 部门
        /// </summary>
        public string Department;

        /// <summary>
        /// 性别 0 男 1 女
        /// </summary>
        public string Sex;

        /// <summary>
        /// 头像
        /// </summary>
        public string Effigy;

        /// <summary>
        /// 个人主页
        /// </summary>
        public string Starsite;


        /// <summary>
        /// 生日
        /// </summary>
        public string Birthday;

        /// <summary>
        /// 称呼
        /// </summary>
        public string Calling;


        /// <summary>
        /// 职位
        /// </summary>
        public string Job;


        /// <summary>
        /// 尊称1 对应字典表 WP_NOTE字段
        /// </summary>
        public string Orank1;


        /// <summary>
        /// 尊称2 对应字典表 WP_NOTE字段
        /// </summary>
        public string Orank2;

        /// <summary>
        /// 身份
        /// </summary>
        public string Rank;

        /// <summary>
        /// 座右名
        /// </summary>
        public string Myword;

        /// <summary>
        /// 兴趣爱好
        /// </summary>
        public string Hobby;

        /// <summary>
        /// 学校
        /// </summary>
        public string School;

        /// <summary>
        /// 专业
        /// </summary>
        public string Specialty;

        /// <summary>
        /// 学历 0无 1小学 2中学 3高中 4职业学校 5本科 6硕士 7博士 
        /// </summary>
        public string Degree;

        /// <summary>
        /// 家庭-地址
        /// </summary>
        public string H_address;

        /// <summary>
        /// 家庭-邮编
        /// </summary>
        public string H_postcode;

        /// <summary>
        /// 家庭-电话
        /// </summary>
        public string H_phone;


        /// <summary>
        /// 家庭-传真
        /// </summary>
        public string H_fax;

        /// <summary>
        /// 家庭-网址
        /// </summary>
        public string H_web;


        /// <summary>
        /// 公司-地址
        /// </summary> 
        public string C_address;

        /// <summary>
        /// 公司-邮编
        /// </summary>
        public string C_postcode;

        /// <summary>
        /// 公司-电话
        /// </summary>
        public string C_phone;

        /// <summary>
        /// 公司-传真
        /// </summary>
        public string C_fax;

        /// <summary>
        /// 公司-网址
        /// </summary>
        public string C_web;

        /// <summary>
        /// 公司-部门
        /// </summary>
        public string C_department;

        /// <summary>
        /// 公司-职位
        /// </summary>
        public string C_jobname;

        /// <summary>
        /// 公司-公司简介
        /// </summary>
        public string C_word;

        /// <summary>
        /// 网站-QQ
        /// </summary> 
        public string W_qq;

        /// <summary>
        /// 网站-MSN
        /// </summary>
        public string W_msn;

        /// <summary>
        /// 网站-个人主页
        /// </summary>
        public string W_webpage;


        /// <summary>
        /// 网站-相册
        /// </summary>
        public string W_photopage;

        /// <summary>
        /// 网站-SKYPE
        /// </summary>
        public string W_skype;

        /// <summary>
        /// 网站-学位管理
        /// </summary>
        public string W_webdisk;

        /// <summary>
        /// 网站-阿里旺旺
        /// </summary>
        public string W_ww;

        /// <summary>
        /// 网站-支付宝
        /// </summary>
        public string W_zfb;

        /// <summary>
        /// 创建时间
        /// </summary>
        public string Createdate;


        /// <summary>
        /// 密度 9重要 8 一般 7 普通
        /// </summary>
        public string C_level;

        /// <summary>
        /// 备注
        /// </summary>
        public string Note;


        /// <summary>
        /// 人员编码
        /// </summary>
        public string PersonCode;


        /// <summary>
        /// 是否组长
        /// </summary>
        public string Iszuzhang;


        /// <summary>
        /// 是否党员
        /// </summary>
        public string Isdangyuan;


        /// <summary>
        /// 组名
        /// </summary>
        public string Zuming;


        /// <summary>
        /// 村名
        /// </summary>
        public string Cunming;


        /// <summary>
        /// 乡名
        /// </summary>
        public string Xiangming;
    }
}
