/*
 * Builds objects whose concrete class is named in a database table rather than in code: each row
 * maps a class token to a class name and the path of the assembly that holds it. CreateObject
 * first runs the lookup through GetClass, which binds the token to the parameterised query from
 * GetClassCmd. It then loads the assembly from that path and instantiates the type by reflection.
 * InitFactory must run before any lookup, because it sets the table, key and column names that the
 * query and the row reads depend on.
 */
using System;
using System.Data;
using System.Reflection;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;
using MiraLix.MM.Main.Data;

namespace MiraLix.MM.Main.Patterns
{
	/// <summary>
	/// This is concrete factory class, which overrides some data access methods.
	/// </summary>
	/// <remarks>
	/// HISTORY:
	/// Created  10/29/2007
	/// </remarks>
	public class mmFactoryGeneric : ILBusinessObject
    {
        /// <summary>
        /// Names of the columns that hold the type's full name and the assembly path; InitFactory
        /// sets them to "ClassName" and "Assembly".
        /// </summary>
        public string ClassNameField;
        public string AssemblyField;

        #region Class Constructors, Initialization, Protected Methods
        public mmFactoryGeneric()
            : base()
        {
            this.InitFactory();
        }

        protected virtual void InitFactory()
        {
            // The database key and update statement are set only while the application is running;
            // otherwise they keep their defaults.
            if (mmAppBase.IsRunning)
            {
                DatabaseKey = mmAppBase.DatabaseMgr.GetClassesDatabaseKey();

                // Used in LoadUpdateStatement() method:
                mmDataAccessBase da = GetDataAccessObject();
                this.UpdateSelectStatement = "SELECT * FROM " + da.TableNameDelimitBegin + this.PhysicalDbcObjectName + da.TableNameDelimitEnd;
            }
     
            this.TableName = "Classes";
            this.PrimaryKey = "ClassToken";

            this.ClassNameField = "ClassName";
            this.AssemblyField = "Assembly";
        }
        #endregion

        /// <summary>
        /// A missing assembly file or type name throws rather than returning null, because
        /// Assembly.LoadFrom fails and GetType is called with throwOnError set to true.
        /// </summary>
        public virtual object CreateObject(string classToken, params object[] args)
        {
            DataSet dsClass = GetClass(classToken);
            DataTable dtClass = dsClass.Tables[this.TableName];

            if (dtClass.Rows.Count > 0)
            {

                string className = this.DataRow[this.ClassNameField].ToString();
                string assembly = this.DataRow[this.AssemblyField].ToString();

                Assembly assem = Assembly.LoadFrom(assembly);
                Type type = assem.GetType(className, true);

                // When args is non-null, Activator picks the constructor whose parameters match
                // the argument types; when it is null, the public parameterless constructor is
                // used.
                if (args != null)
                    return Activator.CreateInstance(type, args);
                else
                    return Activator.CreateInstance(type);
            }
            else
            {
                throw new Exception("Specified class not found in the Generic Factory table: " + classToken);
            }
        }

        public virtual object CreateObject(string classToken)
        {
            // Passing the null literal to the params parameter makes args itself null, so this
            // overload always takes the parameterless-constructor path.
            return CreateObject(classToken, null);
        }

        public string GetClassCmd
        {
            get
            {
                mmDataAccessBase da = GetDataAccessObject();
                // Example: with prefix '@' and parameter names included, the statement ends "WHERE
                // ClassToken = @ClassToken"; without names, only the bare prefix marks the
                // positional parameter.
                return "SELECT * FROM " + da.TableNameDelimitBegin + this.TableName + da.TableNameDelimitEnd
                    + " WHERE " + this.PrimaryKey + " = " + da.ParameterPrefixChar + (da.ParameterNameIncluded ? "ClassToken" : "");
            }
        }

        public virtual DataSet GetClass(string classToken)
        {
            mmDataAccessBase da = GetDataAccessObject();

            // The parameter name is the literal "ClassToken", not PrimaryKey, so it must keep
            // matching the literal used in GetClassCmd.
            IDbDataParameter prmClassToken = da.CreateParameter(da.ParameterPrefixChar + (da.ParameterNameIncluded ? "ClassToken" : ""), classToken);
            return this.GetDataSet(this.GetClassCmd, new IDbDataParameter[] { prmClassToken });
        }
	}
}
