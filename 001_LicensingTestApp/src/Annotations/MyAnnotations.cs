using System;

namespace LicensingTestApp.Annotations
{
#pragma warning disable SA1404
    /// <summary>
    /// Code analysis annotation; only a method or constructor can carry it, at most once.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Method | AttributeTargets.Constructor,
        Inherited = true,
        AllowMultiple = false)]
    public sealed class StringFormatMethodAttribute : Attribute
    {
        /// <summary>
        /// Name of the parameter that holds the format string; the setter is private, so it cannot
        /// change after construction.
        /// </summary>
        public string FormatParameterName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
        /// <summary>
        /// The private setter is never called here, so ParameterName stays null after the
        /// parameterless constructor.
        /// </summary>
        public string ParameterName { get; private set; }
        // ReSharper disable once UnusedMember.Global
        public NotifyPropertyChangedInvocatorAttribute()
        {
        }
    }

#pragma warning restore SA1404

    /// <summary>
    /// Describes dependency between method input and output.
    ///
    /// <para>Function Definition Table syntax:</para>
    ///
    /// <para>FDT      ::= FDTRow [;FDTRow]*</para>
    /// <para>FDTRow   ::= Input =&gt; Output | Void</para>
    /// <para>Input    ::= ParameterName: Value [, Input]*</para>
    /// <para>Output   ::= [ParameterName: Value]* {halt|void|ensures(condition)}</para>
    /// <para>Value    ::= true | false | null | notnull | canbenull</para>
    ///
    /// If the method has a single input parameter, its name could be omitted.<br/>
    /// Using <c>halt</c> (or <c>void</c>/<c>ensures(false)</c>, depending on your choice) as a FDT row means that the corresponding method is guaranteed to throw an exception, are detected infinite recursion or some other fatal error.
    /// For example, the method: <code>void ThrowIfNull(object arg) { if (arg == null) throw ...; }</code>  has the contract: <code>[ContractAnnotation("arg:null => halt")]</code>.
    /// <br/>
    /// <example><para><c>[</c><see cref="ContractAnnotationAttribute"/><c>("=> halt")]</c> means that methods is not guaranteed to terminate
    /// normally, and ReSharper will provide relevant warnings.</para>
    /// </example>
    /// <example><para><c>[</c><see cref="ContractAnnotationAttribute"/><c>("s:null=>true")]</c> indicates that the result is always true when the
    /// <c>s</c> parameter is null, and the result is always false when the <c>s</c> parameter is not null.</para>
    /// </example>
    /// <example><para><c>[</c><see cref="ContractAnnotationAttribute"/><c>("=>true,  result:notnull; =>false, result:null")]</c>
    /// indicates that the result is true if the method has been
    /// executed successfully, and is false if some invalid inputs were provided to method.
    /// </para></example>
    /// <example>
    ///   <code>
    ///     [ContractAnnotation("s:null=>true")]
    ///     public static bool IsNullOrEmpty(this string s) { return s == null || s.Length == 0; }
    ///   </code>
    /// </example>
    /// <example>
    ///   <para><c>[ContractAnnotation("halt &lt;= flag: true")]</c> indicates that when
    ///   <c>flag</c> is true, the method will not normally terminated.
    ///   (Usually, a method when such flag is true will throw an exception, or perform an
    ///   infitine loop, through the rest of method is not shown).
    ///   </para>
    /// </example>
    /// <example><para>For all examples and for details on the syntax see https://www.jetbrains.com/resharper/help/Code_Analysis__Contract_Annotations.html</para></example>
    /// <seealso cref = "ContractAnnotationAttribute"/>

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = true)]
    public sealed class ContractAnnotationAttribute : Attribute
    {
        /// <summary>
        /// Contract text in the table syntax described above; ForceFullStates asks the analysis to
        /// treat every state as covered by the contract.
        /// </summary>
        public string Contract { get; private set; }
        public bool ForceFullStates { get; private set; }
    }

    /// <summary>
    /// When applied to a target attribute, specifies a requirement for any type which is marked with
    /// the target attribute to implement or inherit specific type or types.
    /// </summary>
    /// <example><para><code>
    /// [BaseTypeRequired(typeof(IComponent)] // Specify requirement
    /// public class ComponentAttribute : Attribute {
    /// }
    ///
    /// [Component] // ComponentAttribute requires implementing IComponent interface
    /// public class MyComponent : IComponent {
    /// }
    /// </code></para>
    /// </example>
    [BaseTypeRequired(typeof(Attribute))]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class BaseTypeRequiredAttribute : Attribute
    {
        /// <summary>
        /// Type that any class carrying the target attribute must implement or inherit.
        /// </summary>
        public BaseTypeRequiredAttribute([NotNull] Type baseType)
        {
            BaseType = baseType;
        }

        [NotNull]
        public Type BaseType { get; private set; }
    }

    /// <summary>
    /// Indicates that the value of the marked element could never be <c>null</c>.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
        AttributeTargets.Delegate | AttributeTargets.Field | AttributeTargets.Event)]
    public sealed class NotNullAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public sealed class UsedImplicitlyAttribute : Attribute
    {
        /// <summary>
        /// Flags describing how a symbol and its members are used implicitly, so no warning about
        /// unused code is raised.
        /// </summary>
        public ImplicitUseKindFlags UseKindFlags { get; private set; }
        public ImplicitUseTargetFlags TargetFlags { get; private set; }
    }

    /// <summary>
    /// Indicates that a marked symbol need not be explicitly referenced.
    ///
    /// For other examples, see https://github.com/JetBrains/resharper-unity/blob/master/resharper/resharper-unity/src/Unity/CodeInsights/Core/AttributeProviders/AnnotationAttributes.cs
    /// </summary>
    /// <remarks>
    /// Applying this annotation will mean the declaration is seemingly “used” by the code analysis
    /// engine and removes any associated warnings.
    /// </remarks>
    /// <example>
    /// <para><code>using System.ComponentModel;</code></para>
    /// E.g.: Code analysis will flag the following type as unused:
    /// <para><code>class Foo {}</code></para>
    /// While code analysis will not flag this type as being unused:
    /// <para><code>[MeansImplicitUse]
    /// class Foo {}</code></para>
    /// or, <para><code>[MeansImplicitUse]
    /// public class Foo {}</code></para>
    /// Or, when deriving from it,  in which case any derived type will not have any unused warnings:
    /// <para><code>[MeansImplicitUse]
    /// class Foo {}
    /// class Bar : Foo { }</code></para>
    /// This annotation will indicate possible declaration usage.
    /// </example>
    [MeansImplicitUse]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class MeansImplicitUseAttribute : Attribute
    {
        /// <summary>
        /// These members are marked as used themselves so the annotation class draws no warnings.
        /// </summary>
        [UsedImplicitly]
        public ImplicitUseKindFlags UseKindFlags { get; private set; }

        [UsedImplicitly]
        public ImplicitUseTargetFlags TargetFlags { get; private set; }
    }

    [MeansImplicitUse]
    public sealed class PublicAPIAttribute : Attribute
    {
        /// <summary>
        /// Marked not null, but nothing in this class assigns it, so it is null unless set
        /// elsewhere.
        /// </summary>
        [NotNull]
        public string Comment { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class PathReferenceAttribute : Attribute
    {
        [NotNull]
        public string BasePath { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Method)]
    public sealed class AspMvcActionAttribute : Attribute
    {
        [NotNull]
        public string AnonymousProperty { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcAreaAttribute : PathReferenceAttribute
    {
        [NotNull]
        public string AnonymousProperty { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Method)]
    public sealed class AspMvcControllerAttribute : Attribute
    {
        [NotNull]
        public string AnonymousProperty { get; private set; }
    }


    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Method)]
    public sealed class AspMvcPartialViewAttribute : PathReferenceAttribute
    {
    }

    [AttributeUsage(
        AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter,
        Inherited = true)]
    public sealed class HtmlElementAttributesAttribute : Attribute
    {
        public HtmlElementAttributesAttribute()
        {

        }
        /// <summary>
        /// Stores the given name; the parameterless constructor leaves Name null despite the
        /// NotNull mark.
        /// </summary>
        public HtmlElementAttributesAttribute([NotNull] string name)
        {
            Name = name;
        }

        [NotNull]
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, Inherited = true)]
    public sealed class HtmlAttributeValueAttribute : Attribute
    {
        [NotNull]
        public string Name { get; private set; }
    }
}
