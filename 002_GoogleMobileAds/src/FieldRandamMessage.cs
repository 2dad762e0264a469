using System.Collections.Generic;

/// <summary>
/// One set of lines an NPC says together, shown in order; FieldEventBase picks one set per talk.
/// </summary>
public class FieldRandamMessage {

    public List<FieldMessage> messages = new List<FieldMessage>();

    public void addFieldMessage(FieldMessage message) {
        messages.Add(message);
    }
}
