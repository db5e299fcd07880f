namespace UIBoilerplate.Semantic {
    public enum SUI {
        Editor,
        Display,
        Label
    }

    public enum Color {
        Red,
        Orange,
        Yellow,
        Olive,
        Green,
        Teal,
        Blue,
        Violet,
        Purple,
        Pink,
        Brown,
        Grey,
        Black
    }

    public enum Size {
        Mini, Tiny, Small, Medium, Large, Big, Huge, Massive
    }

    public enum Align {
        Right, Left, Center, Top, Bottom, Horizontal
    }


}
