#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Elsa.Workflows.Runtime.ProtoActor.ProtoBuf {
#region Messages
/// <summary>
/// This names a workflow definition and how to choose its version. All three fields are optional
/// strings with explicit presence, so an empty string set on purpose is still sent.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class WorkflowDefinitionHandle : pb::IMessage<WorkflowDefinitionHandle>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser is shared per type, and its factory creates a fresh empty instance for each parse.
  /// </summary>
  private static readonly pb::MessageParser<WorkflowDefinitionHandle> _parser = new pb::MessageParser<WorkflowDefinitionHandle>(() => new WorkflowDefinitionHandle());
  private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<WorkflowDefinitionHandle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 is this message's position among the types in the reflection descriptor, so it
      // depends on the declaration order in the schema file.
      get { return global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstanceMessagesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WorkflowDefinitionHandle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WorkflowDefinitionHandle(WorkflowDefinitionHandle other) : this() {
      definitionId_ = other.definitionId_;
      versionOptions_ = other.versionOptions_;
      definitionVersionId_ = other.definitionVersionId_;
      // Strings are immutable, so copying the references is enough. Only the unknown-field set is
      // cloned, so the copy does not alias the original's.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WorkflowDefinitionHandle Clone() {
      return new WorkflowDefinitionHandle(this);
    }

    /// <summary>Field number for the "definition_id" field.</summary>
    public const int DefinitionIdFieldNumber = 1;
    private string definitionId_;
    /// <summary>
    /// the identifier of the workflow definition
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DefinitionId {
      // Reading an unset field returns "" rather than null. HasDefinitionId tells an absent value
      // from an explicit empty string, and an explicit empty string is still written to the wire.
      get { return definitionId_ ?? DefinitionIdDefaultValue; }
      set {
        // Null is rejected with an exception, so ClearDefinitionId is the only way back to the
        // unset state.
        definitionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "definition_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDefinitionId {
      get { return definitionId_ != null; }
    }
    /// <summary>Clears the value of the "definition_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDefinitionId() {
      definitionId_ = null;
    }
    private static readonly string DefinitionIdDefaultValue = "";

    /// <summary>Field number for the "version_options" field.</summary>
    public const int VersionOptionsFieldNumber = 2;
    private string versionOptions_;
    /// <summary>
    /// version option specifiers such as Latest, Published, Version, LatestOrPublished
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string VersionOptions {
      get { return versionOptions_ ?? VersionOptionsDefaultValue; }
      set {
        versionOptions_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "version_options" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasVersionOptions {
      get { return versionOptions_ != null; }
    }
    /// <summary>Clears the value of the "version_options" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearVersionOptions() {
      versionOptions_ = null;
    }
    private static readonly string VersionOptionsDefaultValue = "";

    /// <summary>Field number for the "definition_version_id" field.</summary>
    public const int DefinitionVersionIdFieldNumber = 3;
    private string definitionVersionId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DefinitionVersionId {
      get { return definitionVersionId_ ?? DefinitionVersionIdDefaultValue; }
      set {
        definitionVersionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "definition_version_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasDefinitionVersionId {
      get { return definitionVersionId_ != null; }
    }
    /// <summary>Clears the value of the "definition_version_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearDefinitionVersionId() {
      definitionVersionId_ = null;
    }
    private static readonly string DefinitionVersionIdDefaultValue = "";

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as WorkflowDefinitionHandle);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(WorkflowDefinitionHandle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DefinitionId != other.DefinitionId) return false;
      if (VersionOptions != other.VersionOptions) return false;
      if (DefinitionVersionId != other.DefinitionVersionId) return false;
      // Strings are compared through their getters, so an unset field and an explicit "" compare
      // equal here.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in each present field, so absent fields contribute nothing.
      if (HasDefinitionId) hash ^= DefinitionId.GetHashCode();
      if (HasVersionOptions) hash ^= VersionOptions.GetHashCode();
      if (HasDefinitionVersionId) hash ^= DefinitionVersionId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // This produces the JSON text shown by the DebuggerDisplay attribute on the class.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasDefinitionId) {
        // The tag is (field number << 3) | wire type, so field 1 with wire type 2
        // (length-delimited) gives 1 << 3 | 2 = 10. Fields 2 and 3 give 18 and 26.
        // InternalMergeFrom matches the same values, so a changed field number must change both
        // places.
        output.WriteRawTag(10);
        output.WriteString(DefinitionId);
      }
      if (HasVersionOptions) {
        output.WriteRawTag(18);
        output.WriteString(VersionOptions);
      }
      if (HasDefinitionVersionId) {
        output.WriteRawTag(26);
        output.WriteString(DefinitionVersionId);
      }
      // Unknown fields go out after the known ones, so a message relayed through this node keeps
      // fields it could not interpret.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasDefinitionId) {
        // The leading 1 is the tag byte, because tags for field numbers 1 to 15 fit in one varint
        // byte. ComputeStringSize adds the length prefix and the UTF-8 bytes, so "abc" costs 1 + 1
        // + 3 = 5 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DefinitionId);
      }
      if (HasVersionOptions) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VersionOptions);
      }
      if (HasDefinitionVersionId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DefinitionVersionId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(WorkflowDefinitionHandle other) {
      if (other == null) {
        return;
      }
      if (other.HasDefinitionId) {
        DefinitionId = other.DefinitionId;
      }
      if (other.HasVersionOptions) {
        VersionOptions = other.VersionOptions;
      }
      if (other.HasDefinitionVersionId) {
        DefinitionVersionId = other.DefinitionVersionId;
      }
      // Only fields set on other overwrite this instance; fields absent from other keep their
      // current values. Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. No real field encodes to a
      // zero tag.
      while ((tag = input.ReadTag()) != 0) {
        // Wire type 4 marks the end of a group. Returning here hands that tag back to an enclosing
        // group parser instead of treating it as a field of this message.
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch (tag) {
          default:
            // Fields this type does not know are kept in _unknownFields instead of being dropped,
            // so they survive re-serialization.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            DefinitionId = input.ReadString();
            break;
          }
          case 18: {
            VersionOptions = input.ReadString();
            break;
          }
          case 26: {
            DefinitionVersionId = input.ReadString();
            break;
          }
        }
      }
    }
}

/// <summary>
/// This is a request to create a workflow instance. Nested messages are absent when null, and the
/// optional strings track presence, but WorkflowInstanceId does not.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
public sealed class CreateWorkflowInstanceRequest : pb::IMessage<CreateWorkflowInstanceRequest>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<CreateWorkflowInstanceRequest> _parser = new pb::MessageParser<CreateWorkflowInstanceRequest>(() => new CreateWorkflowInstanceRequest());
  private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CreateWorkflowInstanceRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 is this message's position among the types in the reflection descriptor, so it
      // depends on the declaration order in the schema file.
      get { return global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowInstanceMessagesReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CreateWorkflowInstanceRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CreateWorkflowInstanceRequest(CreateWorkflowInstanceRequest other) : this() {
      // Nested messages are cloned rather than shared, so changing the copy's handle, input or
      // properties leaves the original untouched.
      workflowDefinitionHandle_ = other.workflowDefinitionHandle_ != null ? other.workflowDefinitionHandle_.Clone() : null;
      workflowInstanceId_ = other.workflowInstanceId_;
      correlationId_ = other.correlationId_;
      name_ = other.name_;
      parentId_ = other.parentId_;
      input_ = other.input_ != null ? other.input_.Clone() : null;
      properties_ = other.properties_ != null ? other.properties_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CreateWorkflowInstanceRequest Clone() {
      return new CreateWorkflowInstanceRequest(this);
    }

    /// <summary>Field number for the "workflow_definition_handle" field.</summary>
    public const int WorkflowDefinitionHandleFieldNumber = 1;
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowDefinitionHandle workflowDefinitionHandle_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowDefinitionHandle WorkflowDefinitionHandle {
      get { return workflowDefinitionHandle_; }
      set {
        // Null is accepted and means the handle is absent. An absent handle is not written, hashed
        // or merged.
        workflowDefinitionHandle_ = value;
      }
    }

    /// <summary>Field number for the "workflow_instance_id" field.</summary>
    public const int WorkflowInstanceIdFieldNumber = 2;
    /// <summary>
    /// This starts as "" rather than null because the field has no Has/Clear pair and the getter
    /// returns it directly, so it must never be null.
    /// </summary>
    private string workflowInstanceId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string WorkflowInstanceId {
      get { return workflowInstanceId_; }
      set {
        workflowInstanceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "correlation_id" field.</summary>
    public const int CorrelationIdFieldNumber = 3;
    private string correlationId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CorrelationId {
      get { return correlationId_ ?? CorrelationIdDefaultValue; }
      set {
        // Null is rejected with an exception, so ClearCorrelationId is the only way back to the
        // unset state.
        correlationId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "correlation_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCorrelationId {
      get { return correlationId_ != null; }
    }
    /// <summary>Clears the value of the "correlation_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCorrelationId() {
      correlationId_ = null;
    }
    private static readonly string CorrelationIdDefaultValue = "";

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    private string name_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_ ?? NameDefaultValue; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasName {
      get { return name_ != null; }
    }
    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearName() {
      name_ = null;
    }
    private static readonly string NameDefaultValue = "";

    /// <summary>Field number for the "parent_id" field.</summary>
    public const int ParentIdFieldNumber = 5;
    private string parentId_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ParentId {
      get { return parentId_ ?? ParentIdDefaultValue; }
      set {
        parentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "parent_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasParentId {
      get { return parentId_ != null; }
    }
    /// <summary>Clears the value of the "parent_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearParentId() {
      parentId_ = null;
    }
    private static readonly string ParentIdDefaultValue = "";

    /// <summary>Field number for the "input" field.</summary>
    public const int InputFieldNumber = 6;
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input input_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input Input {
      // Null means no input. Serialization, hashing and merging all skip the field in that case.
      get { return input_; }
      set {
        input_ = value;
      }
    }

    /// <summary>Field number for the "properties" field.</summary>
    public const int PropertiesFieldNumber = 7;
    private global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties properties_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties Properties {
      // Null means no properties. Serialization, hashing and merging all skip the field in that
      // case.
      get { return properties_; }
      set {
        properties_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CreateWorkflowInstanceRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CreateWorkflowInstanceRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(WorkflowDefinitionHandle, other.WorkflowDefinitionHandle)) return false;
      if (WorkflowInstanceId != other.WorkflowInstanceId) return false;
      if (CorrelationId != other.CorrelationId) return false;
      if (Name != other.Name) return false;
      if (ParentId != other.ParentId) return false;
      if (!object.Equals(Input, other.Input)) return false;
      if (!object.Equals(Properties, other.Properties)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (workflowDefinitionHandle_ != null) hash ^= WorkflowDefinitionHandle.GetHashCode();
      if (WorkflowInstanceId.Length != 0) hash ^= WorkflowInstanceId.GetHashCode();
      if (HasCorrelationId) hash ^= CorrelationId.GetHashCode();
      if (HasName) hash ^= Name.GetHashCode();
      if (HasParentId) hash ^= ParentId.GetHashCode();
      if (input_ != null) hash ^= Input.GetHashCode();
      if (properties_ != null) hash ^= Properties.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (workflowDefinitionHandle_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(WorkflowDefinitionHandle);
      }
      // WorkflowInstanceId has no presence tracking. It starts as "" and is written only when
      // non-empty, so an empty id is never sent and the receiver cannot tell it from an absent
      // one. To reach the other node it must be set to a non-empty value.
      if (WorkflowInstanceId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(WorkflowInstanceId);
      }
      if (HasCorrelationId) {
        output.WriteRawTag(26);
        output.WriteString(CorrelationId);
      }
      if (HasName) {
        // Field 4 with wire type 2 gives 4 << 3 | 2 = 34. Fields 5, 6 and 7 follow as 42, 50 and
        // 58.
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (HasParentId) {
        output.WriteRawTag(42);
        output.WriteString(ParentId);
      }
      if (input_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Input);
      }
      if (properties_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Properties);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (workflowDefinitionHandle_ != null) {
        // ComputeMessageSize covers the length prefix plus the nested message's own CalculateSize,
        // and the 1 is the single-byte tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WorkflowDefinitionHandle);
      }
      if (WorkflowInstanceId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(WorkflowInstanceId);
      }
      if (HasCorrelationId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CorrelationId);
      }
      if (HasName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HasParentId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParentId);
      }
      if (input_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Input);
      }
      if (properties_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Properties);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CreateWorkflowInstanceRequest other) {
      if (other == null) {
        return;
      }
      // The nested handle is merged field by field into the existing instance rather than
      // replaced. An empty instance is created first when this side has none.
      if (other.workflowDefinitionHandle_ != null) {
        if (workflowDefinitionHandle_ == null) {
          WorkflowDefinitionHandle = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowDefinitionHandle();
        }
        WorkflowDefinitionHandle.MergeFrom(other.WorkflowDefinitionHandle);
      }
      // An empty id in other counts as absent and never overwrites a non-empty id here.
      if (other.WorkflowInstanceId.Length != 0) {
        WorkflowInstanceId = other.WorkflowInstanceId;
      }
      if (other.HasCorrelationId) {
        CorrelationId = other.CorrelationId;
      }
      if (other.HasName) {
        Name = other.Name;
      }
      if (other.HasParentId) {
        ParentId = other.ParentId;
      }
      // Input is merged into the existing instance when there is one, so entries already present
      // here are combined with those from other.
      if (other.input_ != null) {
        if (input_ == null) {
          Input = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input();
        }
        Input.MergeFrom(other.Input);
      }
      if (other.properties_ != null) {
        if (properties_ == null) {
          Properties = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties();
        }
        Properties.MergeFrom(other.Properties);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch (tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 occurs more than once in the input, later occurrences merge into the
            // instance built from earlier ones. Repeated string fields simply keep the last value
            // read.
            if (workflowDefinitionHandle_ == null) {
              WorkflowDefinitionHandle = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.WorkflowDefinitionHandle();
            }
            input.ReadMessage(WorkflowDefinitionHandle);
            break;
          }
          case 18: {
            WorkflowInstanceId = input.ReadString();
            break;
          }
          case 26: {
            CorrelationId = input.ReadString();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 42: {
            ParentId = input.ReadString();
            break;
          }
          case 50: {
            // Input is created only on first sight, so a repeated field 6 merges into the same
            // instance rather than replacing it.
            if (input_ == null) {
              Input = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Input();
            }
            input.ReadMessage(Input);
            break;
          }
          case 58: {
            if (properties_ == null) {
              Properties = new global::Elsa.Workflows.Runtime.ProtoActor.ProtoBuf.Properties();
            }
            input.ReadMessage(Properties);
            break;
          }
        }
      }
    }
}

#endregion Messages
}
#endregion Designer generated code
