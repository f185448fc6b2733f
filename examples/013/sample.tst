<?xml version="1.0" encoding="utf-8"?>
<Test xmlns="http://www.tornetec.com/XMLSchema/ModelDesk/Testing" Version="3">
  <LogicalTestCases>
    <LogicalTestCase Name="Brake">
      <ConcreteTestCases>
        <ConcreteTestCase Name="Brake_1">
          <ConcreteFunctions>
            <ValidationFunctionConcrete>
              <EvaluationFunction Function="Activation" />
              <Result>
                <ImageTextContent ResultContentType="ImageText" />
              </Result>
            </ValidationFunctionConcrete>
            <ValidationFunctionConcrete>
              <EvaluationFunction Function="Value" />
              <Result>
                <ImageTextContent ResultContentType="ImageText" />
              </Result>
            </ValidationFunctionConcrete>
          </ConcreteFunctions>
        </ConcreteTestCase>
      </ConcreteTestCases>
    </LogicalTestCase>
  </LogicalTestCases>
</Test>
