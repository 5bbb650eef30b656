/*
 * Loads CSV config tables into typed row objects through reflection. StartReadCsv reads the file
 * text and takes the first line as field names. It skips the next two lines, then builds one T per
 * later line, fills matching public fields through ConvertSimpleType, keys the row by GetID and
 * calls its ReadSuccess. RegReadFile separately records, per table path, the dictionary, list,
 * type and callback for that table, and empties the dictionary when it is registered.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using UnityEngine;
using Core;
using Game;

public class AppDataConfigReader : Singleton<AppDataConfigReader>
{
    /// <summary>
    /// Maps a table path to what was registered for it; Add throws if the same path is registered
    /// twice.
    /// </summary>
    private Dictionary<string, ReadClass> CallBackDic = new Dictionary<string, ReadClass>();


    static Int64Converter _unused = new Int64Converter();
    static DecimalConverter _unused2 = new DecimalConverter();
    static ByteConverter _unused3 = new ByteConverter();
    static CollectionConverter _unused4 = new CollectionConverter();
    static CharConverter _unused5 = new CharConverter();
    static SByteConverter _unused6 = new SByteConverter();
    static Int16Converter _unused7 = new Int16Converter();
    static UInt16Converter _unused8 = new UInt16Converter();
    static Int32Converter _unused9 = new Int32Converter();
    static UInt32Converter _unused10 = new UInt32Converter();
    static Int64Converter _unused11 = new Int64Converter();
    static UInt64Converter _unused12 = new UInt64Converter();
    static DoubleConverter _unused13 = new DoubleConverter();
    static SingleConverter _unused14 = new SingleConverter();
    static BooleanConverter _unused15 = new BooleanConverter();
    static StringConverter _unused16 = new StringConverter();
    static DateTimeConverter _unused17 = new DateTimeConverter();
    static TimeSpanConverter _unused18 = new TimeSpanConverter();
    static Assembly _executingAssembly = Assembly.GetExecutingAssembly();

    /// <summary>
    /// Builds the object by its full type name in the executing assembly, so the type must be
    /// defined there and have a public parameterless constructor.
    /// </summary>
    public static T CreateInstance<T>(System.Type type = null)
    {
        type = type ?? typeof(T);

        return (T)_executingAssembly.CreateInstance(type.FullName);
    }

    public void RegReadFile<T>(Dictionary<int, T> dic, List<T> list, string path = "", OnAppReadSuccess callBack = null) where T : AppConfigBase, new()
    {
        // The target dictionary is emptied here, at registration, not when the file is later read.
        dic.Clear();
        var filePath = path;
        if (string.IsNullOrEmpty(path))
        {
            // With no path given, the key is the type's full name as ToString returns it.
            filePath = typeof(T).ToString();
        }

        var readClass = new ReadClass();
        readClass.CallBack = callBack;
        readClass.type = typeof(T);
        readClass.dic = dic;
        readClass.list = list;
        CallBackDic.Add(filePath, readClass);
    }

    public void StartReadCsv<T>(Dictionary<string, T> dic, string path) where T : AppConfigBase, new()
    {
        string text = FileUtils.getInstance().getTextFile(path);
        if (string.IsNullOrEmpty(text))
        {
            UnityEngine.Debug.LogError("StartReadCsv error path == " + path);
            return;
        }
        // Windows line ends are normalised first so a stray carriage return is not left on the
        // last cell of each row.
        text = text.Replace("\r\n", "\n");
        string[] lines = text.Split(new string[] { "\n" }, StringSplitOptions.None);
        string line = null;
        int lineIndex = 0;
        string[] fieldNames = new string[0];
        do
        {
            line = lines[lineIndex];
            // Blank lines are skipped, including the one a trailing newline leaves at the end.
            if (line == null || line.Length == 0)
            {
                lineIndex++;
                continue;
            }
            if (lineIndex == 0)
            {
                fieldNames = line.Split(new char[] { ',' });
                lineIndex++;
                continue;
            }
            // The two rows after the header carry no data and are passed over unread.
            if (lineIndex == 1 || lineIndex == 2)
            {
                lineIndex++;
                continue;
            }

            string[] cells = line.Split(new char[] { ',' });
            System.Type rowType = typeof(T);
            T inst = CreateInstance<T>(rowType);
            FieldInfo fieldInfo = null;

            int k = 0;
            // Cells are matched to header names by column position; a header name that matches no
            // public field leaves that column unread.
            while (k < fieldNames.Length)
            {
                string fieldName = fieldNames[k];
                fieldInfo = rowType.GetField(fieldName);
                if (fieldInfo != null)
                {
                    if (fieldInfo.FieldType.IsSubclassOf(typeof(Enum))
                        && !string.IsNullOrEmpty(fieldName))
                    {
                        if(Enum.IsDefined(fieldInfo.FieldType, cells[k]))
                        {
                            fieldInfo.SetValue(inst, Enum.Parse(fieldInfo.FieldType, cells[k], true));
                        }
                        else
                        {
                            UnityEngine.Debug.LogError(cells[k] + "is not defined in " + fieldInfo.FieldType);
                        }
                    }
                    else
                    {
                        var valueString = cells[k];
                        if (typeof(string) == fieldInfo.FieldType)
                        {
                            // A string cell stores a comma as "##", since a raw comma would split
                            // the cell; "a##b" becomes "a,b".
                            valueString = cells[k].Replace("##", ",");
                        }
                        if (typeof(bool) == fieldInfo.FieldType)
                        {
                            // Any cell containing "true" or "false" in any case is normalised, so
                            // "TRUE " becomes "True"; if a cell holds both words, "False" wins
                            // because it is checked last.
                            if (valueString.IndexOf("true", StringComparison.OrdinalIgnoreCase)>= 0){
                                valueString = "True";
                            }
                            if (valueString.IndexOf("false", StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                valueString = "False";
                            }
                        }
                        fieldInfo.SetValue(inst, ConvertSimpleType(valueString, fieldInfo.FieldType));
                    }
                }
                k++;
            }


            string id = inst.GetID();
            // If two rows share an ID the first is kept; later ones are still built and still get
            // ReadSuccess.
            if (!dic.ContainsKey(id))
            {
                dic.Add(id, inst);
            }
            inst.ReadSuccess();
            lineIndex++;
        } while (lineIndex < lines.Length);
    }
    /// <summary>
    /// Returns the value untouched if it is null or already of the target type, and null for an
    /// empty string. Otherwise it first asks the target type's converter to read from the value's
    /// type. If that fails, it asks the value type's converter to write to the target type. For
    /// example, "12" to int goes through Int32Converter.ConvertFrom and yields 12. If neither side
    /// can convert, or the conversion itself fails, it throws InvalidOperationException, keeping
    /// the original error as the inner exception.
    /// </summary>
    public static object ConvertSimpleType(object value, System.Type destinationType)
    {
        if (value == null || destinationType.IsInstanceOfType(value))
            return value;

        var stringValue = value as string;
        if (stringValue != null && stringValue.Length == 0)
            return null;

        var converter = TypeDescriptor.GetConverter(destinationType);
        bool success = converter.CanConvertFrom(value.GetType());

        if (!success)
            converter = TypeDescriptor.GetConverter(value.GetType());

        if (!success && !converter.CanConvertTo(destinationType))
            throw new InvalidOperationException("无法转换成类型：" + value.ToString() + "==>" + destinationType);

        try
        {
            var convertedValue = success
                ? converter.ConvertFrom(null, null, value)
                : converter.ConvertTo(null, null, value, destinationType);

            return convertedValue;
        }
        catch (Exception ex)
        {
            throw new InvalidOperationException("类型转换出错：" + value.ToString() + "==>" + destinationType, ex);
        }
    }

    /// <summary>
    /// Holds what RegReadFile was given for one table; the dictionary and list are stored as object
    /// so tables of different row types share one map.
    /// </summary>
    class ReadClass
    {
        public OnAppReadSuccess CallBack;
        public System.Type type;
        public object dic;
        public object list;
    }
}
