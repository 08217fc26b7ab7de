/*
 * Holds one row of a code table as plain get/set properties over private fields. No value is
 * checked or derived: each setter stores what it is given, including null, and each getter returns
 * it. Every property is virtual, so a derived type can override any accessor.
 */
using System;

namespace Degree_Model
{
    public class CodeTable
    {
        /// <summary>
        /// Unlike the other string fields, this one has no initializer, so Province returns null
        /// rather than "" until it is assigned.
        /// </summary>
        private string m_Province;
        /// <summary>
        /// Starts at 0, so a new object reports Id 0 until a value is set.
        /// </summary>
        private long m_Id = 0;
        private string m_Code = "";
        private string m_Codename = "";
        private string m_Description = "";
        private string m_Codesort = "";
        /// <summary>
        /// Taken from the local clock once, when the object is constructed, and kept until
        /// WriteDate is assigned.
        /// </summary>
        private DateTime m_WriteDate = DateTime.Now;
        private string m_DepartmentCode = "";
        private string m_Department = "";
        private string m_PropertyCode = "";
        private string m_Property = "";
        private string m_ProvinceCode = "";
        /// <summary>
        /// These three flags start false, and each reads false until it is set.
        /// </summary>
        private bool m_Ismaster = false;
        private bool m_Isarmyschool = false;
        private bool m_Is211school = false;
        /// <summary>
        /// Does no work itself. Every starting value comes from the field initializers above: empty
        /// strings, Id 0, false flags, the construction time, and null for Province.
        /// </summary>
        public CodeTable()
        { }

        #region Model
        /// <summary>
        /// 唯一标识
        /// </summary>
        public virtual long Id
        {
            set { m_Id = value; }
            get { return m_Id; }
        }
        /// <summary>
        /// 编码
        /// </summary>
        public virtual string Code
        {
            set { m_Code = value; }
            get { return m_Code; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Codename
        {
            set { m_Codename = value; }
            get { return m_Codename; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public virtual string Description
        {
            set { m_Description = value; }
            get { return m_Description; }
        }
        /// <summary>
        /// 代码分类
        /// </summary>
        public virtual string Codesort
        {
            set { m_Codesort = value; }
            get { return m_Codesort; }
        }
        /// <summary>
        /// 编写日期
        /// </summary>
        public virtual DateTime WriteDate
        {
            set { m_WriteDate = value; }
            get { return m_WriteDate; }
        }
        /// <summary>
        /// 部门编码
        /// </summary>
        public virtual string DepartmentCode
        {
            // Each code and its display text (DepartmentCode and Department, PropertyCode and
            // Property, ProvinceCode and Province) is held in its own field. Setting one leaves
            // the other as it was, so callers must set both to keep them matched.
            set { m_DepartmentCode = value; }
            get { return m_DepartmentCode; }
        }
        /// <summary>
        /// 部门
        /// </summary>
        public virtual string Department
        {
            set { m_Department = value; }
            get { return m_Department; }
        }
        /// <summary>
        /// 院校属性编码
        /// </summary>
        public virtual string PropertyCode
        {
            set { m_PropertyCode = value; }
            get { return m_PropertyCode; }
        }
        /// <summary>
        /// 院校属性
        /// </summary>
        public virtual string Property
        {
            set { m_Property = value; }
            get { return m_Property; }
        }
        /// <summary>
        ///省代码
        /// </summary>
        public virtual string ProvinceCode
        {
            set { m_ProvinceCode = value; }
            get { return m_ProvinceCode; }
        }
        /// <summary>
        /// 省名称
        /// </summary>
        public virtual string Province
        {
            set { m_Province = value; }
            get { return m_Province; }
        }
        /// <summary>
        /// 是否硕士点
        /// </summary>
        public virtual bool Ismaster
        {
            set { m_Ismaster = value; }
            get { return m_Ismaster; }
        }
        /// <summary>
        /// 是否军队院校
        /// </summary>
        public virtual bool Isarmyschool
        {
            set { m_Isarmyschool = value; }
            get { return m_Isarmyschool; }
        }
        /// <summary>
        /// 是否211学校
        /// </summary>
        public virtual bool Is211school
        {
            set { m_Is211school = value; }
            get { return m_Is211school; }
        }
        
        #endregion Model

    }
}
