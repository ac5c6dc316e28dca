grammar Language;

textExpression: (textWithSpaces | variable | function | envvariable | booleanexpression)* EOF;

argumentExpression
    : (words | variable | function | envvariable | booleanexpression)+
    | QUOTE argumentTextExpression QUOTE
    ;

argumentTextExpression: (textWithSpacesEscaped | variable | function)*;

booleanexpression: TRUE | FALSE;

envvariable: PERCENT NAME PERCENT;

// The arg runs as written to the closing brace.
variable: LBRACE NAME (COLON ~(LBRACE | RBRACE)*)? RBRACE;

function: LBRACE NAME LPAREN WS? args? RPAREN RBRACE;

args: argumentExpression WS? (COMMA WS? argumentExpression WS?)*;

textWithSpaces: (NAME | TEXT | WS | LPAREN | RPAREN | COMMA | COLON | QUOTE | ESCAPED | BACKSLASH)+;

textWithSpacesEscaped: (NAME | TEXT | WS | LPAREN | RPAREN | COMMA | COLON | PERCENT | TRUE | FALSE | ESCAPED | BACKSLASH)+;

words: (NAME | TEXT | COLON | ESCAPED | BACKSLASH)+;

TRUE: [tT][rR][uU][eE];
FALSE: [fF][aA][lL][sS][eE];
NAME: [a-zA-Z] [a-zA-Z0-9_.\-]*;
ESCAPED: '\\' [{}%\\"];
BACKSLASH: '\\';
LBRACE: '{';
RBRACE: '}';
LPAREN: '(';
RPAREN: ')';
COMMA: ',';
COLON: ':';
QUOTE: '"';
PERCENT: '%';
WS: [ \t\r\n]+;
TEXT: ~[{}%\\(),:" \t\r\n]+;
