namespace DevComponents.DotNetBar { class Placeholder {} }
