/*
 * Loads an assembly from a path and flattens every type it defines into a sorted string table, one
 * row per type and nine columns of name and kind data. The two-argument overload reuses that table
 * and also counts the rows by kind.
 */
using System;
using System.Reflection;

using MiraLix.MM.Main;
using MiraLix.MM.Main.Business;
using MiraLix.MM.Main.Collections;

namespace MiraLix.MM.Main.Reflection
{
    /// <summary>
    /// Returns list of types and their attributes. 
    /// </summary>
    public class mmAssemblyReader
	{

        /// <summary>
        /// typeCount ends up as {others, interfaces, enums}. Example: an assembly with 5 classes, 2
        /// interfaces and 1 enum returns {5, 2, 1}. The three counts always add up to the number of
        /// rows.
        /// </summary>
        public Array GetTypes(string assemblyName, out int[] typeCount)
        {
            // Index #0: All other types
            // Index #1: Interfaces
            // Index #2: Enums

            typeCount = new int[3];

            string[,] types = (string[,])GetTypes(assemblyName);
            
            for (int i = 0; i < types.GetLength(0); i++)
            {
                // Flags are compared as the strings "True"/"False" that bool.ToString writes;
                // interfaces are tested before enums, and everything else falls into index 0.
                if (types[i, 6] == "True") // IsInterface
                    typeCount[1]++;
                else
                    if (types[i, 5] == "True") // IsEnum
                        typeCount[2]++;
                    else
                        typeCount[0]++;
            }

            return types;
        }

        public Array GetTypes(string assemblyName)
        {
            mmTypeFullNameComparer typeComparer = new mmTypeFullNameComparer();
            
            // LoadFrom takes a file path; GetTypes throws ReflectionTypeLoadException if any type
            // in the assembly cannot be loaded.
            Assembly assem = Assembly.LoadFrom(assemblyName);
            Type[] types = assem.GetTypes();
            Array.Sort(types, typeComparer);
            
            int cnt = types.GetLength(0);
            // Columns are 0 FullName, 1 Name, 2 Namespace, 3 BaseType, 4 IsClass, 5 IsEnum, 6
            // IsInterface, 7 IsValueType, 8 IsAbstract; row order follows the sort above.
            string[,] typeInfoList = new string[cnt, 9];

            int j = 0;
            foreach (Type type in types)
            {
                typeInfoList[j, 0] = type.FullName;
                typeInfoList[j, 1] = type.Name;
                typeInfoList[j, 2] = type.Namespace;
                // Interfaces and System.Object have no base type, so they get an empty string
                // instead of null.
                typeInfoList[j, 3] = type.BaseType != null ? type.BaseType.ToString() : "";
                typeInfoList[j, 4] = type.IsClass.ToString();
                typeInfoList[j, 5] = type.IsEnum.ToString();
                typeInfoList[j, 6] = type.IsInterface.ToString();
                typeInfoList[j, 7] = type.IsValueType.ToString();
                typeInfoList[j, 8] = type.IsAbstract.ToString();
                
                j++;
            }

            return typeInfoList;
        }
	}
}
